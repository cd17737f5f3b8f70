using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    #region CopiasDocumentoBase Class

    /// <summary>
    /// This class is the base class for the CopiasDocumento Entity.	
    /// </summary>	
    [Serializable, CLSCompliant(true)]
    public abstract class CopiasDocumentoBase : EntityBase, ICopiasDocumento, IEntityId<CopiasDocumentoKey>
    {
        #region Variable Declarations
        CopiasDocumentoEntityData entityData;
        CopiasDocumentoEntityData _originalData;
        CopiasDocumentoEntityData backupData;

        string entityTrackingKey;
        [NonSerialized] private TList<CopiasDocumento> parentCollection;
        private CopiasDocumentoKey _entityId;
        private bool inTxn = false;
        #endregion
        #region Statics
        /// <summary>
        /// This event fires after validation rules are added to the collection, allowing custom
        /// rules to be added after the rules in this class
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CopiasDocumentoBase"/> class.
        /// </summary>
        public CopiasDocumentoBase()
        {
            entityData = new CopiasDocumentoEntityData();
            backupData = null;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CopiasDocumentoBase"/> class.
        /// </summary>
        /// <param name="_idEmpresa">The _id empresa.</param>
        /// <param name="_tipoDocumento">The _tipo documento.</param>
        /// <param name="_copia">The _copia.</param>
        /// <param name="_monedaEmpresa">The _moneda empresa.</param>
        /// <param name="_idIdioma">The _id idioma.</param>
        public CopiasDocumentoBase(
			string _idEmpresa, 
			string _tipoDocumento, 
			Int32 _copia, 
			Boolean _monedaEmpresa, 
			string _idIdioma )
        {
			entityData = new CopiasDocumentoEntityData();
			backupData = null;

        	this.IdEmpresa = _idEmpresa;
        	this.TipoDocumento = _tipoDocumento;
        	this.Copia = _copia;
        	this.MonedaEmpresa = _monedaEmpresa;
        	this.IdIdioma = _idIdioma;
        }
		
		/// <summary>
		/// Creates an empty CopiasDocumento object, which does not correspond to any rows in the database.
		/// It is not actually saved into the database until you call Save.
		/// </summary>
		/// <param name="_idEmpresa">The _id empresa.</param>
		/// <param name="_tipoDocumento">The _tipo documento.</param>
		/// <param name="_copia">The _copia.</param>
		/// <param name="_monedaEmpresa">The _moneda empresa.</param>
		/// <param name="_idIdioma">The _id idioma.</param>
		/// <returns>CopiasDocumento</returns>
		public static CopiasDocumento CreateCopiasDocumento(
			string _idEmpresa, 
			string _tipoDocumento, 
			Int32 _copia, 
			Boolean _monedaEmpresa, 
			string _idIdioma)
		{
			CopiasDocumento newCopiasDocumento = new CopiasDocumento();
			newCopiasDocumento.IdEmpresa = _idEmpresa;
			newCopiasDocumento.TipoDocumento = _tipoDocumento;
			newCopiasDocumento.Copia = _copia;
			newCopiasDocumento.MonedaEmpresa = _monedaEmpresa;
			newCopiasDocumento.IdIdioma = _idIdioma;
			
			return newCopiasDocumento;
		}
        #endregion
        #region Properties
		#region IdEmpresa

        /// <summary>
        /// Gets or sets the IdEmpresa property.
		/// Max length is 20.
        /// </summary>
        [DescriptionAttribute(@""),  Bindable(true)]
        public virtual string IdEmpresa 
		{
			get
			{
				return entityData.IdEmpresa;
			}			
			set
			{
				// Returning on an equal value stops the property and the key from re-entering each
				// other. It also means setting the same value never marks the entity Changed or
				// raises column events.
				if (entityData.IdEmpresa == value) return;
				
                OnColumnChanging(CopiasDocumentoColumn.IdEmpresa, entityData.IdEmpresa);
                entityData.IdEmpresa = value;
				// This keeps the composite key in step with the data. Because entityData was
				// assigned on the line above, the key's setter calls back into this property and
				// returns early on the equality check. Moving this line above the assignment would
				// make the two setters call each other with no end.
				EntityId.IdEmpresa = value;

				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a property is edited.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(CopiasDocumentoColumn.IdEmpresa, entityData.IdEmpresa);
				OnPropertyChanged("IdEmpresa");
			}
		}
		
		/// <summary>
		/// Gets or sets the OriginalIdEmpresa property.
		/// </summary>
		/// <value>The original Id empresa.</value>
		[Browsable(false)]
		public virtual string OriginalIdEmpresa
		{
			get { return entityData.OriginalIdEmpresa; }
			set { entityData.OriginalIdEmpresa = value; } 
		}
		
		#endregion
		#region TipoDocumento

        /// <summary>
        /// Gets or sets the TipoDocumento property.
		/// Max length is 2.
        /// </summary>
        [DescriptionAttribute(@""),  Bindable(true)]
        public virtual string TipoDocumento 
		{
			get
			{
				return entityData.TipoDocumento;
			}			
			set
			{
				if (entityData.TipoDocumento == value) return;
				
                OnColumnChanging(CopiasDocumentoColumn.TipoDocumento, entityData.TipoDocumento);
                entityData.TipoDocumento = value;
				EntityId.TipoDocumento = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(CopiasDocumentoColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		
		/// <summary>
		/// Gets or sets the OriginalTipoDocumento property.
		/// </summary>
		/// <value>The original tipo documento.</value>
		[Browsable(false)]
		public virtual string OriginalTipoDocumento
		{
			get { return entityData.OriginalTipoDocumento; }
			set { entityData.OriginalTipoDocumento = value; } 
		}
		
		#endregion
		#region Copia

        /// <summary>
        /// Gets or sets the Copia property.
        /// </summary>
        [DescriptionAttribute(@""),  Bindable(true)]
        public virtual Int32 Copia 
		{
			get
			{
				return entityData.Copia;
			}			
			set
			{
				if (entityData.Copia == value) return;
				
                OnColumnChanging(CopiasDocumentoColumn.Copia, entityData.Copia);
                entityData.Copia = value;
				EntityId.Copia = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(CopiasDocumentoColumn.Copia, entityData.Copia);
				OnPropertyChanged("Copia");
			}
		}
		
		/// <summary>
		/// Gets or sets the OriginalCopia property.
		/// </summary>
		/// <value>The original copia.</value>
		[Browsable(false)]
		public virtual Int32 OriginalCopia
		{
			get { return entityData.OriginalCopia; }
			set { entityData.OriginalCopia = value; } 
		}
		
		#endregion
		#region MonedaEmpresa

        /// <summary>
        /// Gets or sets the MonedaEmpresa property.
        /// </summary>
        [DescriptionAttribute(@""),  Bindable(true)]
        public virtual Boolean MonedaEmpresa 
		{
			get
			{
				return entityData.MonedaEmpresa;
			}			
			set
			{
				if (entityData.MonedaEmpresa == value) return;
				
                OnColumnChanging(CopiasDocumentoColumn.MonedaEmpresa, entityData.MonedaEmpresa);
                entityData.MonedaEmpresa = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(CopiasDocumentoColumn.MonedaEmpresa, entityData.MonedaEmpresa);
				OnPropertyChanged("MonedaEmpresa");
			}
		}
		#endregion
		#region IdIdioma

        /// <summary>
        /// Gets or sets the IdIdioma property.
		/// Max length is 3.
        /// </summary>
        [DescriptionAttribute(@""),  Bindable(true)]
        public virtual string IdIdioma 
		{
			get
			{
				return entityData.IdIdioma;
			}			
			set
			{
				if (entityData.IdIdioma == value) return;
				
                OnColumnChanging(CopiasDocumentoColumn.IdIdioma, entityData.IdIdioma);
                entityData.IdIdioma = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(CopiasDocumentoColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}
		#endregion
		#endregion
		#region Source Foreign Key Property

        #endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdEmpresa
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdEmpresa", "Id Empresa"));
			// Limits match the column sizes: 20 for IdEmpresa, 2 for TipoDocumento and 3 for
			// IdIdioma.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdEmpresa", "Id Empresa", 20));
			
			// TipoDocumento
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			
			// IdIdioma
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
			// The event runs after the built-in rules so that subscribers can add rules on top of
			// them. It is static, so a subscriber affects every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

        #region Custom Properties
		#endregion

        #region ICopiasDocumento Members

        #region Properties

        /// <summary>
        /// Gets the table name for the CopiasDocumento
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override string TableName { get { return "CopiasDocumento"; } }

        /// <summary>
        /// Gets TableColumns for the CopiasDocumento
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                // A new array is returned on each call, so callers can change it without affecting
                // the entity.
                return new string[] {
					"IdEmpresa",
					"TipoDocumento",
					"Copia",
					"MonedaEmpresa",
					"IdIdioma"
				};
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// CancelAddNewEventHander is invoked if the AddNew call is cancelled.
        /// </summary>		
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// CancelAddNew is fired if the AddNew call is cancelled.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Invokes the CancelAddNew method.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents)
            {
                // The delegate is copied to a local so that a concurrent unsubscribe cannot null
                // it between the check and the call.
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }    

        #endregion

        #region Methods
        #region IEditableObject Members

        /// <summary>
        /// IEditableObject.BeginEdit, puts entity into edit mode.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit, as data-binding grids commonly issue, keeps the first snapshot.
            // A later CancelEdit therefore rolls back to the state before the first BeginEdit.
            if (!inTxn)
            {
                this.backupData = entityData.Clone() as CopiasDocumentoEntityData;
                inTxn = true;
            }
        }

        /// <summary>
        /// IEditableObject.CancelEdit, Rolls back changes made after call to BeginEdit. Occurs automatically
        /// if an exception is thrown from a property set of a bound property.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
           
            if (inTxn)
            {
                // The backup snapshot replaces the live data, which also restores EntityState,
                // since the state is stored inside the data object.
                this.entityData = backupData;
                backupData = null;
                inTxn = false;

                // A row added through binding and then cancelled is taken out of its parent
                // collection, so the abandoned row does not stay in the list.
                if (bindingIsNew)
                {
                    if (parentCollection != null) parentCollection.Remove((CopiasDocumento)this);
                }

            }
        }

        /// <summary>
        /// IEditableObject.EndEdit
        /// Pushes changes since last call to BeginEdit.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;

                // The state changes only if something is dirty. A new binding row that was edited
                // becomes Added.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    { 
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                        if (this.EntityState == EntityState.Unchanged) // Don't reset state if object is new or dirty
                        this.EntityState = EntityState.Changed;
                }
                // This is cleared in every case so that a later CancelEdit will not remove a row
                // that has already been committed.
                this.bindingIsNew = false;
                
                inTxn = false;
            }
        }
        #endregion

        #region ParentCollection

        /// <summary>
        /// Gets/sets the parent collection for the entity. This collection is the container
        /// for the entity when it was loaded via a CopiasDocumentoCollection.GetByX method.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
            get
            {
                return this.parentCollection;
            }
            set
            {
                // Any value that is not a TList of this entity type is stored as null.
                this.parentCollection = value as TList<CopiasDocumento>;
            }
        }
        #endregion

        #region OnEntityChanged

        private void OnEntityChanged()
        {
            // Collection notifications are held back during an edit transaction and while events
            // are suppressed, so the parent sees only committed changes.
            if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as CopiasDocumento);
            }
        }
        #endregion

        #region Copy Conversion Methods 

        protected virtual CopiasDocumento Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
            
            CopiasDocumento copy = new CopiasDocumento();
            // The source is recorded before any field is copied, so a circular reference back to
            // this entity resolves to the same copy.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);

            // Events stay suppressed while fields are copied, so the half-built copy raises no
            // column events and notifies no collection.
            copy.SuppressEntityEvents = true;
			
			copy.IdEmpresa = this.IdEmpresa;			
			copy.OriginalIdEmpresa = this.OriginalIdEmpresa;
			copy.TipoDocumento = this.TipoDocumento;			
			copy.OriginalTipoDocumento = this.OriginalTipoDocumento;
			copy.Copia = this.Copia;			
			copy.OriginalCopia = this.OriginalCopia;
			copy.MonedaEmpresa = this.MonedaEmpresa;
			copy.IdIdioma = this.IdIdioma;

            // Custom fields are copied by name through SetPropertyValue, after the mapped columns.
            foreach (DictionaryEntry item in this.CustomFields)
                copy.SetPropertyValue(item.Key.ToString(), item.Value);

            // EntityState is set after the property assignments because those setters can move the
            // copy's state to Changed. The copy keeps the source's state.
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }

        /// <summary>
        /// Copy of the <see cref="CopiasDocumento"/> object, including its custom fields and entity state.
        /// </summary>
        /// <returns>Copied CopiasDocumento object</returns>
		public virtual CopiasDocumento Copy()
		{
		    return this.Copy(null);
		}
		
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>A clone of this instance.</returns>
		
		public object Clone()
        {
		    return this.Copy(null);
        }
		
        /// <summary>
        /// Clone
        /// </summary>
        /// <param name="existingCopies">IDictionary of existing copies so circular references can be taken care of.</param>
        /// <returns>A clone of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
		    return this.Copy(existingCopies);
		}
		
        /// <summary>
        /// MakeCopyOf
        /// </summary>
        /// <param name="x">Object to copy.</param>
        /// <returns>A clone of this object.</returns>
		public static object MakeCopyOf(object x)
        {
            // A null input returns null. An object that cannot be cloned throws
            // NotSupportedException.
            if (x == null) return null;
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// MakeCopyOf
        /// </summary>
        /// <param name="x">Object to copy.</param>
        /// <param name="existingCopies">IDictionary of existing copies so circular references can be taken care of.</param>
        /// <returns>A clone of this object.</returns>        
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // ICloneableEx is tried first so that the existing-copies dictionary is passed along.
            // Objects that implement only ICloneable are cloned without it.
            if (x == null) return null;
            else if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
        /// <summary>
        /// DeepCopy
        /// </summary>
        /// <returns>Object copy cast to correct type.</returns>
        public virtual CopiasDocumento DeepCopy()
        {
        	return EntityHelper.Clone<CopiasDocumento>(this as CopiasDocumento); 
        }
        #endregion
        
        #region CancelChanges

        /// <summary>
        /// Cancel Changes made to this instance of <see cref="CopiasDocumentoBase"/>
        /// </summary>
        public override void CancelChanges()
        {
            // Any open binding edit is rolled back first so that its snapshot cannot later
            // overwrite the data restored below.
            IEditableObject obj = this;

            // cancel IEditableObject
            obj.CancelEdit(); 

            entityData = null;

            // With no accepted snapshot, the entity resets to a fresh data object, whose state
            // starts as Added, and all values are lost. Otherwise a clone of the snapshot is used,
            // so further edits do not alter it.
            if (_originalData != null)
            {
                this.entityData = (_originalData.Clone() as CopiasDocumentoEntityData );
		    }
		    else
		    {
		        this.entityData = new CopiasDocumentoEntityData();
            }
        }
        #endregion

        #region AcceptChanges

        /// <summary>
        /// AcceptChanges
        /// </summary>
        public override void AcceptChanges()
        {
			// The base method runs first. The snapshot is then taken from the current data, so it
			// records the state that the base call leaves.
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone is stored so that later edits to entityData do not change the accepted
			// baseline.
			this._originalData = (this.entityData.Clone() as CopiasDocumentoEntityData );
        }
        #endregion
        #endregion

        #endregion
        
		#region IsPropertyChanged
		/// <summary>
		/// Specifies whether this object or a property on the object has changed since 
		/// it was last loaded called the IsDirty method. 
		/// Compares the current values of the <paramref name="column"/> with the
		/// original values stored in the _originalData object.
		/// Forces dirty checking. 
		/// </summary>
		/// <param name="column">The CopiasDocumentoColumn column to check.</param>
		/// <returns>Value indicating whether the <paramref name="column"/> has changed.</returns>
		/// <seealso cref="IsDirty"/>
		/// <seealso cref="IsEntityDirty"/>
		/// <seealso cref="HasDataChanged"/>
		/// <seealso cref="IEntity.IsDirty()"/>
		public bool IsPropertyChanged(CopiasDocumentoColumn column)
		{
			
			if (_originalData == null) return true;
			switch(column)
			{
			
				case CopiasDocumentoColumn.IdEmpresa:
					// This compares against the snapshot taken by AcceptChanges. For string
					// columns, != is ordinal value equality.
					return entityData.IdEmpresa != _originalData.IdEmpresa;
				case CopiasDocumentoColumn.TipoDocumento:
					return entityData.TipoDocumento != _originalData.TipoDocumento;
				case CopiasDocumentoColumn.Copia:
					return entityData.Copia != _originalData.Copia;
				case CopiasDocumentoColumn.MonedaEmpresa:
					return entityData.MonedaEmpresa != _originalData.MonedaEmpresa;
				case CopiasDocumentoColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				
			}
			return false;
		}
        #endregion

		#region HasDataChanged
		/// <summary>
		/// Has the data on the entity changed.
		/// Checks later to see if primary keys changed too.
		/// </summary>
		/// <returns>True if data on the entity has changed, else false</returns>
        /// <remarks>
        /// This method differs from IsDirty in that it only checks to see if the
        /// data is dirty. It does not check any state information. For example,
        /// if an entity is deleted and no data changed, this property will return
        /// false whereas IsDirty returns true because the state of the entity is set to
        /// deleted.
        /// </remarks>
		/// <seealso cref="IsDirty"/>
		/// <seealso cref="IsEntityDirty"/>
		/// <seealso cref="IEntity.IsDirty()"/>
		public bool HasDataChanged()
		{
			
			// Only data values are compared. State changes such as Deleted are not counted here.
			bool dataChanged = false;
			if (_originalData == null) return true;

			dataChanged = dataChanged || entityData.IdEmpresa != _originalData.IdEmpresa;
			dataChanged = dataChanged || entityData.TipoDocumento != _originalData.TipoDocumento;
			dataChanged = dataChanged || entityData.Copia != _originalData.Copia;
			dataChanged = dataChanged || entityData.MonedaEmpresa != _originalData.MonedaEmpresa;
			dataChanged = dataChanged || entityData.IdIdioma != _originalData.IdIdioma;
			
			return dataChanged;
		}
		#endregion

		#region GetOriginalEntity
		/// <summary>
		/// Gets a <see cref="CopiasDocumento"/> object with the original data for this instance of the <see cref="CopiasDocumento"/> object.
		/// </summary>
		/// <returns><see cref="CopiasDocumento"/> object with original data</returns>
		/// <seealso cref="_originalData"/>
		public CopiasDocumento GetOriginalEntity()
		{		
			// With a snapshot, the original is rebuilt through the factory, so it carries only the
			// five values and the default Added state. Without one, a full copy of the current
			// entity is returned instead.
			if (_originalData != null)
				return CreateCopiasDocumento(this._originalData.IdEmpresa, this._originalData.TipoDocumento, this._originalData.Copia, this._originalData.MonedaEmpresa, this._originalData.IdIdioma);
			else
				return (CopiasDocumento) this.Clone();			
		}
		#endregion
        
		#region Object Overrides

		#region Equals
		/// <summary>
		/// Overrides the Object Equals method.        
		/// </summary>
		/// <param name="Object1">Object to compare</param>
		/// <returns>True if all objects are equal (public properties, not object state)</returns>
		public override bool Equals(object Object1) 
		{		
									
			// DBNull and non-entity objects compare as unequal rather than throwing. Any subclass
			// of the base type can compare equal by value.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CopiasDocumentoBase)	
				return ValueEquals(this, (CopiasDocumentoBase) Object1);
			else
				return false;
		}
		
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"></see>.
        /// </returns>		
        public override int GetHashCode()
        {
        	// The hash combines all five values, the same set ValueEquals compares. A null
        	// IdIdioma hashes as an empty string.
        	return ((this.IdEmpresa == null) ? string.Empty : this.IdEmpresa).GetHashCode()^((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento).GetHashCode()^this.Copia.GetHashCode()^this.MonedaEmpresa.GetHashCode()^(this.IdIdioma==null?string.Empty:this.IdIdioma.ToString()).GetHashCode();
		}
		
		#region typed

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="toObject">Object to compare</param>
		/// <returns>bool indicating whether values are the same.</returns>
		public virtual bool Equals(CopiasDocumentoBase toObject)
		{			
			if (toObject == null) return false;
			else
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// ValueEquals method
		/// </summary>
		/// <param name="Object1">First object to compare</param>
		/// <param name="Object2">Second object to compare</param>
		/// <returns>Bool indicating if objects are ValueEquals</returns>
		public static bool ValueEquals(CopiasDocumentoBase Object1, CopiasDocumentoBase Object2)
		{			
			// Two nulls are equal. Exactly one null is unequal.
			if(Object1 == null && Object2 == null)
               return true;

			if(((Object1 == null) ^ (Object2 == null)))
				return false;
			
			bool bEquals = true;  
			
			if (Object1.IdEmpresa != Object2.IdEmpresa) bEquals = false;
			if (Object1.TipoDocumento != Object2.TipoDocumento) bEquals = false;
			if (Object1.Copia != Object2.Copia) bEquals = false;
			if (Object1.MonedaEmpresa != Object2.MonedaEmpresa) bEquals = false;
			// IdIdioma is the only nullable column treated specially. Two nulls are equal, and a
			// null against a non-null is not.
			if (Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if (Object1.IdIdioma != Object2.IdIdioma) bEquals = false;
			}
			else if (((Object1.IdIdioma == null) ^ (Object2.IdIdioma == null)))
			{
				bEquals = false;
			}

			return bEquals;	
		}
		#endregion typed
		#endregion

        #endregion

        #region ICloneable Members
        #endregion
        
        #region IComponent Members

        [NonSerialized]
		ISite _site = null;

        /// <summary>
        /// The ISite associated with the instance of this
        /// business entity. Used to get access to the services
        /// and the component container.
        /// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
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
		
        /// <summary>
        /// Disposed Delegate Event Handler
        /// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised, so handlers find the
			// entity already detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Disposes of resources for this instance of <see cref="CopiasDocumentoBase"/> class.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> disposing.</param>		
		protected virtual void Dispose(bool disposing)
        {
			if (disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion


        #region Data Properties
		/// <summary>
		/// CopiasDocumentoKey wrapper for the instance of the <see cref="CopiasDocumentoBase"/> class.
		/// </summary>
		[XmlIgnore]
		public virtual CopiasDocumentoKey EntityId
		{
			get 
			{
				if (this._entityId == null)
				{
					// The key is created on first access and takes the current key values from the
					// entity. After that, each key property setter keeps it current.
					this._entityId = new CopiasDocumentoKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				if (value != null)
				{		
					// The key is bound back to this entity, so later writes through the key also
					// reach the entity's properties.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region Source Foreign Key Property

        #endregion

		#region EntityState
		
		/// <summary>
		/// Gets or sets the current entity state.
		/// </summary>
		/// <value>The current entity state.</value>
		[Browsable(false)]
		[XmlIgnore]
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
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// The entityTrackingKey is built from the table name and the primary key values on first access.
		/// The entityTrackingKey remains the same as long as the object is being tracked.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once, from the table name and the three key columns,
				// and is cached afterwards. For company "E1", type "FA" and copy 2 it is
				// "CopiasDocumento|E1|FA|2". Later changes to those properties do not update the
				// cached key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CopiasDocumento")
					.Append("|").Append( this.IdEmpresa.ToString() )
					.Append("|").Append( this.TipoDocumento.ToString() )
					.Append("|").Append( this.Copia.ToString() ).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key can only be replaced, never cleared
				// through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns back concatenation of all properties.
		/// </summary>
		/// <returns>Concatenation of all properties</returns>
		public override string ToString()
		{
			// using Invariant to make sure all numberic data looks the same no matter
			// what culture/locale/region the user has their machine running
			return string.Format(
				CultureInfo.InvariantCulture,
				"{6}" +
				"{5}- IdEmpresa: {0}" +
				"{5}- TipoDocumento: {1}" +
				"{5}- Copia: {2}" +
				"{5}- MonedaEmpresa: {3}" +
				"{5}- IdIdioma: {4}" +
				"{5}", this.IdEmpresa, this.TipoDocumento, this.Copia, this.MonedaEmpresa, (this.IdIdioma==null?string.Empty:this.IdIdioma.ToString()), Environment.NewLine, this.GetType());
		}

		#endregion
		
		#region Events

		#region ColumnChanged Events

        /// <summary>
        /// Fires before a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
		[field: NonSerializedAttribute()]
        public event CopiasDocumentoEventHandler ColumnChanging;
        
        /// <summary>
        /// Fires after a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
		[field: NonSerializedAttribute()]
        public event CopiasDocumentoEventHandler ColumnChanged;		

        /// <summary>
        /// Is called before a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
        public virtual void OnColumnChanging(CopiasDocumentoColumn column)
        {
            this.OnColumnChanging(column, null);
        }

        /// <summary>
        /// Is called after a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
        public virtual void OnColumnChanged(CopiasDocumentoColumn column)
        {
            this.OnColumnChanged(column, null);
        }

        /// <summary>
        /// Is called before a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
        public virtual void OnColumnChanging(CopiasDocumentoColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                CopiasDocumentoEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new CopiasDocumentoEventArgs(column, value));
                }
            }
        }

        /// <summary>
        /// Is called after a change to a property value. CopiasDocumentoColumn specifies the colum changed.
        /// </summary>
        public virtual void OnColumnChanged(CopiasDocumentoColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                CopiasDocumentoEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new CopiasDocumentoEventArgs(column, value));
                }
            
                // The parent collection is notified only after the column handlers have run, and
                // only when events are not suppressed.
                this.OnEntityChanged();
            }
        }
		#endregion ColumnChanged Events
		#endregion Events

		//used to hold changes until you call AcceptChanges() or CancelChanges() on the Entity
		#region EntityData class

        /// <summary>
        /// This is the structure used to store the entity data
        /// It is also used by the IEditableObject implementation to restore a previous
        /// state when the ts calls CancelEdit.
        /// </summary>
        [Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class CopiasDocumentoEntityData : ICloneable, ICloneableEx
        {
			#region Variable Declarations
			public string IdEmpresa;
			public string OriginalIdEmpresa;
			public string TipoDocumento;
			public string OriginalTipoDocumento;
			public Int32 Copia;
			public Int32 OriginalCopia;
			/// <summary>
			/// New data starts in the Added state. This state is copied with the data in Clone,
			/// CancelEdit and CancelChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			#region Constructors

            /// <summary>
            /// Clone method.
            /// </summary>
            /// <returns>A clone of this entityData object.</returns>
            public object Clone()
            {
                CopiasDocumentoEntityData clone = new CopiasDocumentoEntityData();
				clone.IdEmpresa = this.IdEmpresa;
				clone.OriginalIdEmpresa = this.OriginalIdEmpresa;
				clone.TipoDocumento = this.TipoDocumento;
				clone.OriginalTipoDocumento = this.OriginalTipoDocumento;
				clone.Copia = this.Copia;
				clone.OriginalCopia = this.OriginalCopia;
				clone.MonedaEmpresa = this.MonedaEmpresa;
				clone.IdIdioma = this.IdIdioma;
                 // State travels with the data clone, so restoring a backup also restores the
                 // state.
                 clone.EntityState = this.EntityState;
				return clone;
            }
            
            /// <summary>
            /// Clone method with dictionary for existing copies.
            /// </summary>
            /// <param name="existingCopies">Dictionary for existing copies.</param>
            /// <returns>A clone of this entityData object.</returns>
            public object Clone(IDictionary existingCopies)
            {
                // The dictionary is defaulted but not otherwise used. The data holds only
                // value-typed and string fields, so it needs no cycle tracking.
                if (existingCopies == null)
                    existingCopies = new Hashtable();
                    
                CopiasDocumentoEntityData clone = new CopiasDocumentoEntityData();
				clone.IdEmpresa = this.IdEmpresa;
				clone.OriginalIdEmpresa = this.OriginalIdEmpresa;
				clone.TipoDocumento = this.TipoDocumento;
				clone.OriginalTipoDocumento = this.OriginalTipoDocumento;
				clone.Copia = this.Copia;
				clone.OriginalCopia = this.OriginalCopia;
				clone.MonedaEmpresa = this.MonedaEmpresa;
				clone.IdIdioma = this.IdIdioma;
                 clone.EntityState = this.EntityState;
				return clone;
				
            }
            #endregion

			#region ICloneable Members
			#endregion
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set 
				{ 
					currentEntityState = value;
				}									
			}
			/// <summary>
			/// MonedaEmpresa and IdIdioma are declared after the other fields but are copied in the
			/// same Clone calls. Any new column needs adding to both Clone methods, Copy, the
			/// comparisons and TableColumns.
			/// </summary>
			public bool MonedaEmpresa = false;
			public string IdIdioma = null;
		}
		#endregion

		#region EntityData property
		/// <summary>
		/// Gets the _originalData field object.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public CopiasDocumentoEntityData OriginalData { get { return _originalData; } }
		#endregion
		
		#region IsInternal 
		/// <summary>
		/// Gets an Internal Access Flag indicating if the class is a class generated internally by NetTiers 
		/// or if it is a user defined class.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion IsInternal
    }
    #endregion

	#region CopiasDocumentoEventArgs
	/// <summary>
	/// CopiasDocumentoEventArgs class
	/// </summary>
	public class CopiasDocumentoEventArgs : System.EventArgs
	{
		private CopiasDocumentoColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public CopiasDocumentoEventArgs(CopiasDocumentoColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public CopiasDocumentoEventArgs(CopiasDocumentoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column affected by the event.
		/// </summary>
		/// <value></value>			
		public CopiasDocumentoColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion
	
	#region CopiasDocumentoComparer

	/// <summary>
	/// Comparer which makes it easier to sort and search this entity within collections because typeof(CopiasDocumentoComparer) != typeof(CopiasDocumento)
	/// </summary>	
	public class CopiasDocumentoComparer : System.Collections.Generic.IComparer<CopiasDocumento>
	{
		CopiasDocumentoColumn whichComparison;

        /// <summary>
        /// Initializes a new instance of the <see cref="CopiasDocumentoComparer"/> class.
        /// </summary>
		public CopiasDocumentoComparer()
		{
			this.whichComparison = (CopiasDocumentoColumn)Enum.GetValues(typeof(CopiasDocumentoColumn)).GetValue(0);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CopiasDocumentoComparer"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
		public CopiasDocumentoComparer(CopiasDocumentoColumn column)
		{
			this.whichComparison = column;				
		}
		#region IComparer<CopiasDocumento> Members

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">The c object to compare.</param>
        /// <param name="b">Object used to compare c.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(CopiasDocumento a, CopiasDocumento b)
        {
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="entity">The <see cref="CopiasDocumento"/> for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(CopiasDocumento entity)
        {
			// The hash ignores the chosen column, while Equals compares only that column.
			return entity.GetHashCode();

        }

        /// <summary>
        /// Compares the specified objects on the selected column.
        /// </summary>
        /// <param name="a">The c object to compare.</param>
        /// <param name="b">Object used to compare c.</param>
        /// <returns>A signed number indicating the relative values of a and b</returns>
		public int Compare(CopiasDocumento a, CopiasDocumento b)
		{
			// A new property comparer is built for each comparison, using the column name to find
			// the property by name. Changing WhichComparison between sorts switches the property
			// being compared.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}		
		#endregion
		
		/// <summary>
		/// Gets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public CopiasDocumentoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set {this.whichComparison = value;}
		}
	}
	#endregion
	
	#region CopiasDocumentoKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="CopiasDocumento"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CopiasDocumentoKey : EntityKeyBase
	{
		#region Private Members

		// member variable for the Entity property
		private CopiasDocumentoBase _entity;
        string _idEmpresa;
        string _tipoDocumento;
        Int32 _copia;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoKey"/> class.
		/// </summary>
		public CopiasDocumentoKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public CopiasDocumentoKey(CopiasDocumentoBase entity)
		{
			// Entity is assigned before the fields are copied, so each copy goes through the key
			// setters and writes the same value back into the entity. The equality check in the
			// entity's setters makes that write-back a no-op.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdEmpresa = entity.IdEmpresa;
				this.TipoDocumento = entity.TipoDocumento;
				this.Copia = entity.Copia;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CopiasDocumentoKey"/> class.
		/// </summary>
		/// <param name="_idEmpresa">The _id empresa.</param>
		/// <param name="_tipoDocumento">The _tipo documento.</param>
		/// <param name="_copia">The _copia.</param>
        public CopiasDocumentoKey(string _idEmpresa, string _tipoDocumento, Int32 _copia)
        {
			this.IdEmpresa = _idEmpresa;
			this.TipoDocumento = _tipoDocumento;
			this.Copia = _copia;
        }

		#endregion

		#region Public Properties

		/// <summary>
		/// Entity Property
		/// </summary>
		public CopiasDocumentoBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		#region IdEmpresa

        /// <summary>
        /// Gets or sets the IdEmpresa property.
		/// Max length is 20.
        /// </summary>
        public string IdEmpresa
        {
            get { return this._idEmpresa; }
            set
            {
                // The entity is written before the key's own field. The entity's setter stores the
                // value and then writes back into this key, which calls the entity again. That
                // inner call returns at once because the value already matches, so the round trip
                // ends after one pass.
                if(this.Entity != null) this.Entity.IdEmpresa = value;
                this._idEmpresa = value;
            }
        }
		#endregion	
		#region TipoDocumento

        /// <summary>
        /// Gets or sets the TipoDocumento property.
		/// Max length is 2.
        /// </summary>
        public string TipoDocumento
        {
            get { return this._tipoDocumento; }
            set
            {
                if(this.Entity != null) this.Entity.TipoDocumento = value;
                this._tipoDocumento = value;
            }
        }
		#endregion	
		#region Copia

        /// <summary>
        /// Gets or sets the Copia property.
        /// </summary>
        public Int32 Copia
        {
            get { return this._copia; }
            set
            {
                if(this.Entity != null) this.Entity.Copia = value;
                this._copia = value;
            }
        }
		#endregion	
			#endregion

		#region Methods


		#region Load

		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{						
			if (values != null)
			{
                // A missing key value loads as an empty string or zero rather than null. Because
                // Entity may be set, loading also overwrites the bound entity's key properties.
                this.IdEmpresa = values["IdEmpresa"] != null ? (string) EntityUtil.ChangeType(values["IdEmpresa"], typeof(string)) : string.Empty;
                this.TipoDocumento = values["TipoDocumento"] != null ? (string) EntityUtil.ChangeType(values["TipoDocumento"], typeof(string)) : string.Empty;
                this.Copia = values["Copia"] != null ? (Int32) EntityUtil.ChangeType(values["Copia"], typeof(Int32)) : (int)0;
			}
		}
		#endregion Load		

		#region ToDictionary
		/// <summary>
		/// Converts the <see cref="CopiasDocumentoKey"/> Entity to a Dictionary
		/// </summary>
		/// <returns>Dictionary</returns>
		public override IDictionary ToDictionary()
		{	
			// A Hashtable is used, so the key order in the dictionary is not defined.
			IDictionary dictionary = new Hashtable();

				dictionary.Add("IdEmpresa", this.IdEmpresa);
				dictionary.Add("TipoDocumento", this.TipoDocumento);
				dictionary.Add("Copia", this.Copia);
			
			return dictionary;
		}
		#endregion ToDictionary

		#region ToString
		/// <summary>
		/// Returns back concatenation of primary key properties.
		/// </summary>
		/// <returns>Concatenation of primary key properties</returns>
		public override string ToString()
		{
			return string.Format(
				"IdEmpresa: {0}" +
				"{3}" +
				"TipoDocumento: {1}" +
				"{3}" +
				"Copia: {2}" +
				"{3}", this.IdEmpresa, this.TipoDocumento, this.Copia, Environment.NewLine);
		}

		#endregion ToString

		#endregion
	}
	#endregion
}
