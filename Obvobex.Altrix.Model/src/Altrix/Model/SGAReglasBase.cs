namespace Obvobex.Altrix.Model {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Serialization;
    using System.Text;
    using System.Collections;
    using System.Globalization;
    using Obvobex.Altrix.Model.Validation;

    #region SGAReglasBase Base Class Declaration
    /// <summary>
    /// The base class for <see cref="SGAReglas"/> that 
    /// represents the SGAReglas table.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public abstract class SGAReglasBase : EntityBase, Obvobex.Altrix.Model.ISGAReglas, IEntityId<SGAReglasKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
    #region Variable Declarations
        private SGAReglasBase.SGAReglasEntityData entityData;
        private SGAReglasBase.SGAReglasEntityData _originalData;
        private SGAReglasBase.SGAReglasEntityData backupData;
        private string entityTrackingKey;
        [NonSerialized()] private TList<SGAReglas> parentCollection;
        private bool inTxn = false;

        /// <summary>
        /// Occurs after the default validation rules are applied.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;


        /// <summary>
        ///  Fires when a column's value is about to change.
        /// </summary>
        [field:NonSerialized()]
        public event Obvobex.Altrix.Model.SGAReglasEventHandler ColumnChanging;
        
        /// <summary>
        ///  Fires after a column's value has been changed.
        /// </summary>
        [field:NonSerialized()]
        public event Obvobex.Altrix.Model.SGAReglasEventHandler ColumnChanged;
        
    #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SGAReglasBase"/> class.
        /// </summary>
        public SGAReglasBase()
        {
            entityData = new SGAReglasBase.SGAReglasEntityData();
            // No edit is pending until BeginEdit sets the snapshot.
            backupData = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SGAReglasBase"/> class.
        /// </summary>
        public SGAReglasBase(System.Int64 _idRegla, System.String _descripcion, System.String _idFamilia, System.String _idArticulo, System.Boolean _permitir, System.Nullable<System.Int32> _prioridad, System.Nullable<System.Boolean> _activa, System.String _idSubFamilia)
        {
            entityData = new SGAReglasBase.SGAReglasEntityData();
            backupData = null;

            // The setters run here, so each non-default argument raises change events. The initial
            // Added state stays as it is.
            this.IdRegla = _idRegla;
            this.Descripcion = _descripcion;
            this.IdFamilia = _idFamilia;
            this.IdArticulo = _idArticulo;
            this.Permitir = _permitir;
            this.Prioridad = _prioridad;
            this.Activa = _activa;
            this.IdSubFamilia = _idSubFamilia;
        }
        
        /// <summary>
        /// Goes through the property setters, so every column fires change events. The new record
        /// keeps the Added state because the setters never move Added to Changed.
        /// </summary>
        public static Obvobex.Altrix.Model.SGAReglas CreateSGAReglas(System.Int64 _idRegla, System.String _descripcion, System.String _idFamilia, System.String _idArticulo, System.Boolean _permitir, System.Nullable<System.Int32> _prioridad, System.Nullable<System.Boolean> _activa, System.String _idSubFamilia)
        {
            Obvobex.Altrix.Model.SGAReglas newSGAReglas = new Obvobex.Altrix.Model.SGAReglas();
            newSGAReglas.IdRegla = _idRegla;
            newSGAReglas.Descripcion = _descripcion;
            newSGAReglas.IdFamilia = _idFamilia;
            newSGAReglas.IdArticulo = _idArticulo;
            newSGAReglas.Permitir = _permitir;
            newSGAReglas.Prioridad = _prioridad;
            newSGAReglas.Activa = _activa;
            newSGAReglas.IdSubFamilia = _idSubFamilia;
            return newSGAReglas;
        }
    
        #endregion Constructors

    #region Standard Properties
        
        /// <summary>
        ///   
		///   This property references the 'IdRegla' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType Int64 <br />
		///   Size : 20<br />
		///   Primary Key : True<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.Int64 IdRegla
        {
            get { return entityData.IdRegla; }
            set
            {
                // Assigning the same value returns early. No events fire and an Unchanged entity
                // stays Unchanged.
                if (entityData.IdRegla == value)
                    return;

                // The changing event carries the old value and the changed event the new one.
                // Handlers run before and after the field write in that order.
                OnColumnChanging(SGAReglasColumn.IdRegla, entityData.IdRegla);
                entityData.IdRegla = value;
                // The key object is kept in step with the primary key column, so lookups by
                // EntityId see the new value right away.
                EntityId.IdRegla = value;
                // Only Unchanged moves to Changed. Added or Deleted states are left as they are,
                // so a new row still inserts rather than updates.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.IdRegla, entityData.IdRegla);
                OnPropertyChanged("IdRegla");
            }
        }
        
        /// <summary>
        /// Property to provide access to the Original IdRegla in SGAReglasBase.
        /// WARNING! Setting this property can lead to data corruption!
        /// </summary>
        [Browsable(false)]
        public virtual System.Int64 OriginalIdRegla
        {
            // Writes here bypass state tracking and events.
            get {return entityData.OriginalIdRegla; }
            set {entityData.OriginalIdRegla = value;}
        }
        
        /// <summary>
        ///   
		///   This property references the 'Descripcion' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType String <br />
		///   Size : 255<br />
		///   Primary Key : False<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.String Descripcion
        {
            get { return entityData.Descripcion; }
            set
            {
                if (entityData.Descripcion == value)
                    return;

                OnColumnChanging(SGAReglasColumn.Descripcion, entityData.Descripcion);
                entityData.Descripcion = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.Descripcion, entityData.Descripcion);
                OnPropertyChanged("Descripcion");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'IdFamilia' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType String <br />
		///   Size : 20<br />
		///   Primary Key : False<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.String IdFamilia
        {
            get { return entityData.IdFamilia; }
            set
            {
                if (entityData.IdFamilia == value)
                    return;

                OnColumnChanging(SGAReglasColumn.IdFamilia, entityData.IdFamilia);
                entityData.IdFamilia = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.IdFamilia, entityData.IdFamilia);
                OnPropertyChanged("IdFamilia");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'IdArticulo' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType String <br />
		///   Size : 20<br />
		///   Primary Key : False<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.String IdArticulo
        {
            get { return entityData.IdArticulo; }
            set
            {
                if (entityData.IdArticulo == value)
                    return;

                OnColumnChanging(SGAReglasColumn.IdArticulo, entityData.IdArticulo);
                entityData.IdArticulo = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.IdArticulo, entityData.IdArticulo);
                OnPropertyChanged("IdArticulo");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'Permitir' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType Boolean <br />
		///   Size : 10<br />
		///   Primary Key : False<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.Boolean Permitir
        {
            get { return entityData.Permitir; }
            set
            {
                if (entityData.Permitir == value)
                    return;

                OnColumnChanging(SGAReglasColumn.Permitir, entityData.Permitir);
                entityData.Permitir = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.Permitir, entityData.Permitir);
                OnPropertyChanged("Permitir");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'Prioridad' column in the 'SGAReglas' table.<br />
        ///   Requiered : False <br />
		///   DataType Int32 <br />
		///   Size : 10<br />
		///   Primary Key : False<br />
		///   Nullable : True<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.Nullable<System.Int32> Prioridad
        {
            get { return entityData.Prioridad; }
            set
            {
                if (entityData.Prioridad == value)
                    return;

                OnColumnChanging(SGAReglasColumn.Prioridad, entityData.Prioridad);
                entityData.Prioridad = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.Prioridad, entityData.Prioridad);
                OnPropertyChanged("Prioridad");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'Activa' column in the 'SGAReglas' table.<br />
        ///   Requiered : False <br />
		///   DataType Boolean <br />
		///   Size : 5<br />
		///   Primary Key : False<br />
		///   Nullable : True<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.Nullable<System.Boolean> Activa
        {
            get { return entityData.Activa; }
            set
            {
                if (entityData.Activa == value)
                    return;

                OnColumnChanging(SGAReglasColumn.Activa, entityData.Activa);
                entityData.Activa = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.Activa, entityData.Activa);
                OnPropertyChanged("Activa");
            }
        }
        
        /// <summary>
        ///   
		///   This property references the 'IdSubFamilia' column in the 'SGAReglas' table.<br />
        ///   Requiered : True <br />
		///   DataType String <br />
		///   Size : 20<br />
		///   Primary Key : False<br />
		///   Nullable : False<br />
        /// </summary>
        [BindableAttribute(true)]
        [DescriptionAttribute("")]
        public virtual System.String IdSubFamilia
        {
            get { return entityData.IdSubFamilia; }
            set
            {
                if (entityData.IdSubFamilia == value)
                    return;

                OnColumnChanging(SGAReglasColumn.IdSubFamilia, entityData.IdSubFamilia);
                entityData.IdSubFamilia = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(SGAReglasColumn.IdSubFamilia, entityData.IdSubFamilia);
                OnPropertyChanged("IdSubFamilia");
            }
        }
        
        /// <summary>
        /// Gets or sets the Articulos for the IdArticulo column.
        /// </summary>
        [Browsable(false), XmlIgnoreAttribute]
        [BindableAttribute(false)]
        public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
        {
            // Navigation references live in the data container, so BeginEdit snapshots and
            // CancelEdit restores them as well.
            get { return entityData.IdArticuloSource; }
            set { entityData.IdArticuloSource = value; }
        }

        /// <summary>
        /// Gets or sets the Familias for the IdFamilia column.
        /// </summary>
        [Browsable(false), XmlIgnoreAttribute]
        [BindableAttribute(false)]
        public virtual Obvobex.Altrix.Model.Familias IdFamiliaSource
        {
            get { return entityData.IdFamiliaSource; }
            set { entityData.IdFamiliaSource = value; }
        }

        /// <summary>
        /// Gets or sets the Subfamilias for the IdSubFamilia column.
        /// </summary>
        [Browsable(false), XmlIgnoreAttribute]
        [BindableAttribute(false)]
        public virtual Obvobex.Altrix.Model.Subfamilias IdSubFamiliaSource
        {
            get { return entityData.IdSubFamiliaSource; }
            set { entityData.IdSubFamiliaSource = value; }
        }

        [BindableAttribute(false)]
        public virtual TList<Obvobex.Altrix.Model.Almacen> IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen
        {
            get { return entityData.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen; }
            set { entityData.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen = value; }
        }

        [BindableAttribute(false)]
        public virtual TList<Obvobex.Altrix.Model.SGAReglasAlmacen> SGAReglasAlmacenCollection
        {
            get { return entityData.SGAReglasAlmacenCollection; }
            set { entityData.SGAReglasAlmacenCollection = value; }
        }
    
    #endregion
    
        protected override void AddValidationRules()
        {
            // Limits match the column sizes: 255 for Descripcion and 20 for each id string.
            // Violations are reported through validation, not by the setters.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));

            

            // External code can append extra rules after the defaults. The event is static, so a
            // handler applies to every instance.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
    
        /// <summary>
        /// Gets the name of the current table.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="System.String"/> value containing the name of the current table.</returns>
        [Browsable(false), XmlIgnoreAttribute]
        public override string TableName
        {
            get { return "SGAReglas"; }
        }
        /// <summary>
        /// Gets the names of the columns of the current table.
        /// </summary>
        [Browsable(false), XmlIgnoreAttribute]
        public override string[] TableColumns
        {
            get
            {
            return new string[] { "IdRegla", "Descripcion", "IdFamilia", "IdArticulo", "Permitir", "Prioridad", "Activa", "IdSubFamilia" };
            }
        }
    
        /// <summary> 
        /// Occurs when the data in the entity has been modified by canceling an edit operation.
        /// </summary>
        [field:NonSerialized()]
        public event CancelAddNewEventHandler CancelAddNew;


        /// <summary>
        /// Raises the <see cref="CancelAddNew"/> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            // Suppressed entity events also silence this notification.
            if(!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if( handler != null)
                {
                    handler(this, EventArgs.Empty);
                }				
            }
        }//end method
        
        /// <summary>
        /// Snapshots the current data only on the first call. Nested BeginEdit calls, which binding
        /// frameworks issue freely, keep the earliest snapshot, so a later CancelEdit rolls back to
        /// that point.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            if(!inTxn)
            {
                backupData = this.entityData.Clone() as SGAReglasBase.SGAReglasEntityData;
                inTxn = true;
            }
        }


        /// <summary>
        /// Restores the snapshot taken by BeginEdit and drops it. Outside a pending edit this does
        /// nothing, so CancelChanges can call it unconditionally.
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if(inTxn)
            {
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;

                // A row added by a binding list and then cancelled is taken back out of its parent
                // collection. This only happens while bindingIsNew is still set, meaning EndEdit
                // has not committed it.
                if (this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                        parentCollection.Remove((SGAReglas)this);
                }
            }
        }


        /// <summary>
        /// Commits a pending edit by discarding the snapshot. A dirty new binding row becomes
        /// Added. A dirty existing row that was Unchanged becomes Changed.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if(inTxn)
            {
                this.backupData = null;

                if(this.IsDirty == true)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == Altrix.Model.EntityState.Unchanged)
                        this.EntityState = Altrix.Model.EntityState.Changed;
                }
                // Cleared even when nothing was dirty, so an untouched committed row is no longer
                // treated as a binding-new row by a later CancelEdit.
                this.bindingIsNew = false;

                inTxn = false;
            }
        }
        
        /// <summary>
        /// Gets or sets the parent list containing the current entity.
        /// </summary>
        [Browsable(false), XmlIgnoreAttribute]
        public override object ParentCollection
        {
            get{ return parentCollection; }
            // Anything that is not a list of this entity type ends up as null.
            set { parentCollection = value as TList<SGAReglas>; }
        }
        
        private void OnEntityChanged()
        {
            // While an edit is pending, or events are suppressed, the parent list is not told
            // about changes. Per-keystroke edits inside BeginEdit/EndEdit therefore do not each
            // raise a list change.
            if(!SuppressEntityEvents && !inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged((Object)this as SGAReglas);			
            }
        }
        
        /// <summary>
        /// Create a copy of <see cref="SGAReglas"/> 
        /// </summary>
        /// <param name="existingCopies">Hashtable for keeping track of existing copies.</param>
        /// <returns>A copy of this EntityBase class.</returns>
        protected virtual SGAReglas Copy(IDictionary existingCopies)
        {
            // existingCopies maps each source object to its copy. It lets shared or circular
            // references through related entities reuse one copy instead of recursing forever.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
            SGAReglas newSGAReglas = new SGAReglas();
            // This entity is registered before its related objects are copied, so a cycle that
            // leads back here finds this copy.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, newSGAReglas);
            // Events stay off while fields are filled, so building the copy notifies no handlers
            // and no parent list.
            newSGAReglas.SuppressEntityEvents = true;
            newSGAReglas.IdRegla = this.IdRegla;
			// The original key is copied explicitly because the IdRegla setter does not touch it.
			newSGAReglas.OriginalIdRegla = this.OriginalIdRegla;
            newSGAReglas.Descripcion = this.Descripcion;
            newSGAReglas.IdFamilia = this.IdFamilia;
            newSGAReglas.IdArticulo = this.IdArticulo;
            newSGAReglas.Permitir = this.Permitir;
            newSGAReglas.Prioridad = this.Prioridad;
            newSGAReglas.Activa = this.Activa;
            newSGAReglas.IdSubFamilia = this.IdSubFamilia;
            if (this.IdArticuloSource != null)
            {
                if (existingCopies.Contains(this.IdArticuloSource))
                {
                    newSGAReglas.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
                }
                else
                {
                    newSGAReglas.IdArticuloSource = SGAReglasBase.MakeCopyOf((object)this.IdArticuloSource, existingCopies) as Articulos;
                }
            }
            if (this.IdFamiliaSource != null)
            {
                if (existingCopies.Contains(this.IdFamiliaSource))
                {
                    newSGAReglas.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
                }
                else
                {
                    newSGAReglas.IdFamiliaSource = SGAReglasBase.MakeCopyOf((object)this.IdFamiliaSource, existingCopies) as Familias;
                }
            }
            if (this.IdSubFamiliaSource != null)
            {
                if (existingCopies.Contains(this.IdSubFamiliaSource))
                {
                    newSGAReglas.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
                }
                else
                {
                    newSGAReglas.IdSubFamiliaSource = SGAReglasBase.MakeCopyOf((object)this.IdSubFamiliaSource, existingCopies) as Subfamilias;
                }
            }

            // Custom fields are carried over by name through the generic property setter.
            foreach (DictionaryEntry item in this.CustomFields)
            {
                newSGAReglas.SetPropertyValue(item.Key.ToString(), item.Value);
            }
            // Collections are always copied through MakeCopyOf. The getters create empty lists on
            // demand, so the copy gets its own lists even when the source had none.
            newSGAReglas.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen = (TList<Obvobex.Altrix.Model.Almacen>)SGAReglasBase.MakeCopyOf(this.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen, existingCopies);
            newSGAReglas.SGAReglasAlmacenCollection = (TList<Obvobex.Altrix.Model.SGAReglasAlmacen>)SGAReglasBase.MakeCopyOf(this.SGAReglasAlmacenCollection, existingCopies);
            // State is set last, because the setters above may have moved it to Changed. This
            // makes the copy report the same state as the source.
            newSGAReglas.EntityState = this.EntityState;
            newSGAReglas.SuppressEntityEvents = false;
            return newSGAReglas;
        }//end method

        /// <summary>
        /// Create a copy of <see cref="SGAReglas"/> 
        /// </summary>
        /// <returns>A copy of this EntityBase class.</returns>
        public virtual SGAReglas Copy()
        {
            return this.Copy(null);
        }

        /// <summary>
        /// Create a deep copy of <see cref="SGAReglas"/> 
        /// </summary>
        /// <returns>A deep copy of this EntityBase class.</returns>
        public object Clone()
        {
            // Same as Copy(): starts a fresh map of existing copies.
            return this.Copy(null);
        }

        /// <summary>
        /// Create a copy of <see cref="SGAReglas"/> 
        /// </summary>
        /// <returns>A copy of this EntityBase class.</returns>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        /// <summary>
        /// Get a copy of the given object if it supports ICloneable.
        /// </summary>
        /// <param name="x">Object to be cloned.</param>
        /// <returns>A copy of the given object.</returns>
        public static object MakeCopyOf(object x)
        {
            // Null yields null. A non-cloneable object throws NotSupportedException instead of
            // being shared.
            if (x == null) return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Get a copy of the given object if it supports ICloneableEx, ICloneable.
        /// </summary>
        /// <param name="x">Object to be cloned.</param>
        /// <param name="existingCopies">Hashtable for keeping track of existing copies.</param>
        /// <returns>A copy of the given object if it supports IClonable else object itself.</returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // ICloneableEx is preferred, so the shared existingCopies map flows into nested
            // clones. Plain ICloneable copies lose that map. Anything else throws
            // NotSupportedException, while null passes through as null.
            if (x == null) return null;

            // If object supports IClonableEx, use clone with existing copies
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            // If object supports ICloneable, use clone
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            // Type does not implement ICloneable
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

        /// <summary>
        /// Ceate a deep copy of <see cref="SGAReglas"/> 
        /// </summary>
        /// <returns></returns>
        public virtual SGAReglas DeepCopy()
        {
            // Goes through EntityHelper rather than Copy, so the copy follows whatever rules that
            // helper applies.
            return EntityHelper.Clone<SGAReglas>(this as SGAReglas);
        }

        /// <summary>
        /// Revert all changes and restore original values.
        /// </summary>
        public override void CancelChanges()
        {
            // Any pending binding edit is abandoned first. Then the data is rebuilt from the last
            // accepted snapshot, or reset to a fresh empty record when AcceptChanges was never
            // called. In that case the state becomes Added and every field is reset to its
            // default.
            IEditableObject obj = this as IEditableObject;
            obj.CancelEdit();

            entityData = null;
            if (_originalData != null)
            {
                entityData = _originalData.Clone() as SGAReglasEntityData;
            }
            else
            {
                entityData = new SGAReglasEntityData();
            }
        }
        
        /// <summary>
        /// Accepts all Current changes as the original changes.
        /// </summary>
        public override void AcceptChanges()
        {
            // The base class resets state before the snapshot is taken, so the stored original
            // carries the accepted state. CancelChanges can then bring that state back.
            base.AcceptChanges();

            _originalData = null;
            // The original is a separate clone, not a shared reference, so later edits to the
            // entity do not alter it.
            _originalData = (entityData.Clone() as SGAReglasEntityData);
        }

        /// <summary>
        /// Determines if a given column's value has changed.
        /// </summary>
        /// <param name="column">The column to evaluate.</param>
        /// <returns>True if the columns value has changed.</returns>
        public bool IsPropertyChanged(SGAReglasColumn column)
        {
            // Compares against the snapshot set by AcceptChanges. Only AcceptChanges assigns
            // _originalData in this class; before that the entity counts as changed. Unknown
            // columns report no change.
            if (this._originalData == null)
                return true;
            switch(column)
            {
                case SGAReglasColumn.IdRegla:
                    return (this.entityData.IdRegla == this._originalData.IdRegla) ? false : true;
                case SGAReglasColumn.Descripcion:
                    return this.entityData.Descripcion != this._originalData.Descripcion;
                case SGAReglasColumn.IdFamilia:
                    return this.entityData.IdFamilia != this._originalData.IdFamilia;
                case SGAReglasColumn.IdArticulo:
                    return this.entityData.IdArticulo != this._originalData.IdArticulo;
                case SGAReglasColumn.Permitir:
                    return (this.entityData.Permitir == this._originalData.Permitir) ? false : true;
                case SGAReglasColumn.Prioridad:
                    return this.entityData.Prioridad != this._originalData.Prioridad;
                case SGAReglasColumn.Activa:
                    return this.entityData.Activa != this._originalData.Activa;
                case SGAReglasColumn.IdSubFamilia:
                    return this.entityData.IdSubFamilia != this._originalData.IdSubFamilia;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Determines if the data in the current instance has changed in any way from the original source.
        /// </summary>
        public bool HasDataChanged()
        {
            // Uses the same snapshot as IsPropertyChanged and counts the entity as changed
            // before the first AcceptChanges. Nullable fields compare with lifted equality, so
            // null against null counts as unchanged.
            bool hasDataChanged = false;
            if (this._originalData == null)
                return true;
            hasDataChanged = hasDataChanged || this.entityData.IdRegla != this._originalData.IdRegla;
            hasDataChanged = hasDataChanged || this.entityData.Descripcion != this._originalData.Descripcion;
            hasDataChanged = hasDataChanged || this.entityData.IdFamilia != this._originalData.IdFamilia;
            hasDataChanged = hasDataChanged || this.entityData.IdArticulo != this._originalData.IdArticulo;
            hasDataChanged = hasDataChanged || this.entityData.Permitir != this._originalData.Permitir;
            hasDataChanged = hasDataChanged || this.entityData.Prioridad != this._originalData.Prioridad;
            hasDataChanged = hasDataChanged || this.entityData.Activa != this._originalData.Activa;
            hasDataChanged = hasDataChanged || this.entityData.IdSubFamilia != this._originalData.IdSubFamilia;
            return hasDataChanged;
        }

        
        /// <summary>
        /// Gets the original entity's version based on the current instance of this <see cref="SGAReglasBase"/>
        /// </summary>
        /// <returns>The <see cref="SGAReglas"/> which represents the original entity.</returns>
        public Obvobex.Altrix.Model.SGAReglas GetOriginalEntity()
        {
            // With no accepted snapshot, a clone of the current state stands in for the original.
            // The result then equals the current values.
            if (this._originalData != null)
            {
                // Built through the factory, so the returned entity is new and independent of this
                // one. Related sources and collections are not included.
                return Obvobex.Altrix.Model.SGAReglas.CreateSGAReglas(this._originalData.IdRegla, this._originalData.Descripcion, this._originalData.IdFamilia, this._originalData.IdArticulo, this._originalData.Permitir, this._originalData.Prioridad, this._originalData.Activa, this._originalData.IdSubFamilia);
            }
            else
            {
            
                return (Obvobex.Altrix.Model.SGAReglas)this.Clone();
            }
        }
        
        /// <summary>
        /// Compare SGAReglasBase based on their property values
        /// </summary>
        /// <param name="Object1">The <see cref="SGAReglasBase"/> to compare with this instance.</param>
        /// <returns>True if all properties are the same otherwise False</returns>
        public override bool Equals(object Object1)
        {
            //early bail out checks
            if(Object1 == null || Object1 == DBNull.Value || !(Object1 is SGAReglasBase))
                return false;
            
            // Any SGAReglasBase subclass qualifies. Equality is by column values only, not by
            // related sources, collections or state.
            return SGAReglasBase.ValueEquals(this, (SGAReglasBase)Object1);
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>A hash code for the current <see cref="SGAReglasBase"/>.</returns>
        public override int GetHashCode()
        {
            // The hash combines every column with XOR, matching the value-based Equals. Editing
            // any field changes the hash, so an entity should not be mutated while it is a key in
            // a hashed collection. Nulls hash as the empty string, so null and "" collide but
            // compare unequal.
            return this.IdRegla.GetHashCode()
        ^ ((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode()
        ^ ((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode()
        ^ ((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode()
        ^ this.Permitir.GetHashCode()
        ^ ((this.Prioridad == null) ? string.Empty : this.Prioridad.ToString()).GetHashCode()
        ^ ((this.Activa == null) ? string.Empty : this.Activa.ToString()).GetHashCode()
        ^ ((this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString()).GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="toObject">An object to compare with this instance.</param>
        /// <returns>true if the current instance is equal to the other object; false otherwise.</returns>
        public virtual bool Equals(SGAReglasBase toObject)
        {
            if(toObject == null)
                return false;
            
            return SGAReglasBase.ValueEquals(this, toObject);
        }
        
        /// <summary>
        /// Compare two SGAReglasBase instances for their values (non-reference based)
        /// </summary>
        /// <param name="Object1">The first <see cref="SGAReglasBase"/> to compare.</param>
        /// <param name="Object2">The other <see cref="SGAReglasBase"/> to compare.</param>
        /// <returns>true if all properties are the same; false otherwise.</returns>
        public static bool ValueEquals(SGAReglasBase Object1, SGAReglasBase Object2)
        {
            // Two nulls are equal, and exactly one null is unequal. The checks below then compare
            // every column without stopping early.
            if (Object1 == null && Object2 == null)
                return true;
            
            if ((Object1 == null) ^ (Object2 == null))
                return false;
            
            
            bool equalSoFar = true; //optimistic
            
            if(Object1.IdRegla != Object2.IdRegla) equalSoFar = false;
            // Strings compare by value with ==. One null and one non-null is a mismatch.
            if((Object1.Descripcion != null) && (Object2.Descripcion != null))
            {
                if(Object1.Descripcion != Object2.Descripcion) equalSoFar = false;
            }
            else if((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
            {
                equalSoFar = false;
            }
            
            if((Object1.IdFamilia != null) && (Object2.IdFamilia != null))
            {
                if(Object1.IdFamilia != Object2.IdFamilia) equalSoFar = false;
            }
            else if((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
            {
                equalSoFar = false;
            }
            
            if((Object1.IdArticulo != null) && (Object2.IdArticulo != null))
            {
                if(Object1.IdArticulo != Object2.IdArticulo) equalSoFar = false;
            }
            else if((Object1.IdArticulo == null) ^ (Object2.IdArticulo == null))
            {
                equalSoFar = false;
            }
            
            if(Object1.Permitir != Object2.Permitir) equalSoFar = false;
            
            // With both non-null, the lifted != compares the wrapped values. For example, 5
            // against 5 is equal and 5 against 7 is not.
            if((Object1.Prioridad != null) && (Object2.Prioridad != null))
            {
                if(Object1.Prioridad != Object2.Prioridad) equalSoFar = false;
            }
            else if((Object1.Prioridad == null) ^ (Object2.Prioridad == null))
            {
                equalSoFar = false;
            }
            
            if((Object1.Activa != null) && (Object2.Activa != null))
            {
                if(Object1.Activa != Object2.Activa) equalSoFar = false;
            }
            else if((Object1.Activa == null) ^ (Object2.Activa == null))
            {
                equalSoFar = false;
            }
            
            if((Object1.IdSubFamilia != null) && (Object2.IdSubFamilia != null))
            {
                if(Object1.IdSubFamilia != Object2.IdSubFamilia) equalSoFar = false;
            }
            else if((Object1.IdSubFamilia == null) ^ (Object2.IdSubFamilia == null))
            {
                equalSoFar = false;
            }
            
            return equalSoFar;
        }

    #region IComponent Members

        [NonSerialized]
        private ISite _site = null;

        [XmlIgnoreAttribute, SoapIgnoreAttribute, Browsable(false)]
        public ISite Site
        {
            get
            {
                return  _site;
            }
            set
            {
                _site = value;
            }
        }

        [field:NonSerialized()]
        public event EventHandler Disposed;

        /// <summary>
        /// Releases the object instance.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is cleared before the Disposed handlers run, so handlers no longer
            // reach the containing list through it.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }            
        }
    #endregion

        SGAReglasKey _entityId;

        [XmlIgnore]
        public virtual SGAReglasKey EntityId
        {
            get 
            {
                // Created on demand and bound to this entity. A key assigned from outside is
                // re-pointed to this entity.
                if (_entityId == null)
                {
                    _entityId = new SGAReglasKey(this);
                }
                return _entityId; 
            }
            set 
            {
                if (value != null)
                {
                    value.Entity = this;
				}
                _entityId = value; 
			}
        }
        /// <summary>
        /// Gets or sets the row state of the current entity.
        /// </summary>
        /// <value>An <see cref="Altrix.Model.EntityState" /> 
        /// representing the state of the current entity.</value>
        [Browsable(false), XmlIgnoreAttribute]
        public override Altrix.Model.EntityState EntityState
        {
            get { return entityData.EntityState; }
            set { entityData.EntityState=value; }
        }

        /// <summary>
        /// Gets or sets the string that identifies this instance.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get 
            {
                // Built once as "SGAReglas|" followed by the key, for example "SGAReglas|42". It
                // is cached, so a later IdRegla change does not update it. Null assignments are
                // ignored.
                if (entityTrackingKey == null)
                    entityTrackingKey = new System.Text.StringBuilder("SGAReglas").Append("|").Append(this.IdRegla).ToString();

                return entityTrackingKey;
            }
            set 
            {
                if (value != null)
					entityTrackingKey = value;
            }
        }

        /// <summary>
        /// Creates a string representaion for the current object.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current object.</returns>
        public override string ToString()
        {		
            // Placeholder 9 is the runtime type and 8 the newline, so each column is printed on
            // its own line under the type name. Null columns print empty.
            return String.Format(CultureInfo.InvariantCulture, "{9}{8}- IdRegla: {0}{8}- Descripcion: {1}{8}- IdFamilia: {2}{8}- IdArticulo: {3}{8}- Permitir: {4}{8}- Prioridad: {5}{8}- Activa: {6}{8}- IdSubFamilia: {7}{8}", this.IdRegla, (this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(), (this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString(), (this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString(), this.Permitir, (this.Prioridad == null) ? string.Empty : this.Prioridad.ToString(), (this.Activa == null) ? string.Empty : this.Activa.ToString(), (this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString(), System.Environment.NewLine, this.GetType());
        }
        
        
        /// <summary>
        /// Called to raise an entity event when a column value is about to change.
        /// </summary>
        public virtual void OnColumnChanging(SGAReglasColumn column)
        {
            // Raised with a null value, so handlers cannot rely on the value argument being set.
            OnColumnChanging(column, null);
        }
        
        /// <summary>
        /// Called to raise an entity event if a column value has changed
        /// </summary>
        public virtual void OnColumnChanged(SGAReglasColumn column)
        {
            OnColumnChanged(column, null);
        }


        /// <summary>
        /// Called to raise an entity event when a column value is about to change.
        /// </summary>
        public virtual void OnColumnChanging(SGAReglasColumn column, object value)
        {
            // Suppression skips both the handler and the parent-list notification.
            if(!SuppressEntityEvents)
            {
                SGAReglasEventHandler handler = ColumnChanging;
                if( handler != null)
                {
                    handler(this, new SGAReglasEventArgs(column, value));
                }
            }
        }

        /// <summary>
        /// Called to raise an entity event if a column value has changed
        /// </summary>
        public virtual void OnColumnChanged(SGAReglasColumn column, object value)
        {
            if(!SuppressEntityEvents)
            {
                SGAReglasEventHandler handler = ColumnChanged;
                if( handler != null)
                {
                    handler(this, new SGAReglasEventArgs(column, value));
                }
                // The parent list is notified only after a change, never before one, and only when
                // events are not suppressed.
                OnEntityChanged();
            }
 
        }

        /// <summary>
        /// Property to provide access to the underlying _originalData field.
        /// </summary>
        [Browsable(false)]
        public SGAReglasBase.SGAReglasEntityData OriginalData
        {
            get { return _originalData; }
        }
	
        /// <summary>
        /// Gets a boolean value that indicates if this is an internal entity.
        /// </summary>
        /// <value><c>true</c> if this entity is internal entity, otherwise;<c>false</c>.</value>
        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
    
    #region SGAReglasEntityData
    
        /// <summary>
        /// This class is an optimized internal data container capable of supporting <see cref="SGAReglasBase"/> fast cloning
        /// </summary>
        [Serializable()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class SGAReglasEntityData : ICloneable, ICloneableEx
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SGAReglasEntityData"/> class.
            /// </summary>
            public SGAReglasEntityData()
            {
            }
            
            /// <summary>
            /// Gets or sets the EntityState of the current <see cref="SGAReglasEntityData" /> instance. 
            /// </summary>
            [Browsable(false), XmlIgnoreAttribute]
            
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
            
            /// <summary>
            /// A freshly built data container starts as Added, so new entities and reset ones are
            /// inserted unless their state is changed.
            /// </summary>
            private Altrix.Model.EntityState currentEntityState = Altrix.Model.EntityState.Added; 

                       
            /// <summary>
            /// The key columns hold no initializer and default to zero.
            /// </summary>
            public System.Int64 IdRegla;   
            public System.Int64 OriginalIdRegla;   
						
            public System.String Descripcion = null;   
            public System.String IdFamilia = null;   
            public System.String IdArticulo = null;   
            public System.Boolean Permitir = default(System.Boolean);   
            public System.Nullable<System.Int32> Prioridad = default(System.Nullable<System.Int32>);   
            public System.Nullable<System.Boolean> Activa = default(System.Nullable<System.Boolean>);   
            public System.String IdSubFamilia = null;

            #region Source Properties

            private Articulos _idArticuloSource = null;
            /// <summary>
            /// Gets or sets the Articulos for the IdArticulo column.
            /// </summary>
            [Browsable(false), XmlIgnoreAttribute]
            public virtual Obvobex.Altrix.Model.Articulos IdArticuloSource
            {
                get { return _idArticuloSource; }
                set { _idArticuloSource = value; }
            }

            private Familias _idFamiliaSource = null;
            /// <summary>
            /// Gets or sets the Familias for the IdFamilia column.
            /// </summary>
            [Browsable(false), XmlIgnoreAttribute]
            public virtual Obvobex.Altrix.Model.Familias IdFamiliaSource
            {
                get { return _idFamiliaSource; }
                set { _idFamiliaSource = value; }
            }

            private Subfamilias _idSubFamiliaSource = null;
            /// <summary>
            /// Gets or sets the Subfamilias for the IdSubFamilia column.
            /// </summary>
            [Browsable(false), XmlIgnoreAttribute]
            public virtual Obvobex.Altrix.Model.Subfamilias IdSubFamiliaSource
            {
                get { return _idSubFamiliaSource; }
                set { _idSubFamiliaSource = value; }
            }

            #endregion

            private TList<Almacen> idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen;
            public TList<Almacen> IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen
            {
                get
                {
                    // Created on first read, so callers never see a null list.
                    if (idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen == null)
                    {
                        idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen = new TList<Almacen>();
                    }
                    return idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen;
                }
                set
                {
                    idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen = value;
                }
            }

            private TList<SGAReglasAlmacen> _sGAReglasAlmacenIdRegla;
            public TList<SGAReglasAlmacen> SGAReglasAlmacenCollection
            {
                get
                {
                    // Created on first read, so callers never see a null list.
                    if (_sGAReglasAlmacenIdRegla == null)
                    {
                        _sGAReglasAlmacenIdRegla = new TList<SGAReglasAlmacen>();
                    }
                    return _sGAReglasAlmacenIdRegla;
                }
                set
                {
                    _sGAReglasAlmacenIdRegla = value;
                }
            }

            #region IClonable Members

            /// <summary>
            /// Create a copy of <see cref="SGAReglasEntityData" /> 
            /// </summary>
            /// <returns>A copy of this SGAReglasEntityData class.</returns>
            public object Clone()
            {
                // Related sources and lists are cloned without a shared map. A source referenced
                // twice is therefore copied twice, and cycles are not detected on this path.
                // BeginEdit and AcceptChanges use this overload.
                SGAReglasBase.SGAReglasEntityData _tmp = new SGAReglasBase.SGAReglasEntityData();
                _tmp.IdRegla = this.IdRegla;
                _tmp.OriginalIdRegla = this.OriginalIdRegla;
                _tmp.Descripcion = this.Descripcion;
                _tmp.IdFamilia = this.IdFamilia;
                _tmp.IdArticulo = this.IdArticulo;
                _tmp.Permitir = this.Permitir;
                _tmp.Prioridad = this.Prioridad;
                _tmp.Activa = this.Activa;
                _tmp.IdSubFamilia = this.IdSubFamilia;
                if (this.IdArticuloSource != null)
                    _tmp.IdArticuloSource = SGAReglasBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
                if (this.IdFamiliaSource != null)
                    _tmp.IdFamiliaSource = SGAReglasBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
                if (this.IdSubFamiliaSource != null)
                    _tmp.IdSubFamiliaSource = SGAReglasBase.MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;
                // The backing fields are checked instead of the properties, so cloning does not
                // create empty lists that were never requested.
                if (this.idSysAlmacenAlmacenCollectionFromSGAReglasAlmacen != null)
                    _tmp.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen = (TList<Obvobex.Altrix.Model.Almacen>)SGAReglasBase.MakeCopyOf(this.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen);
                if (this._sGAReglasAlmacenIdRegla != null)
                    _tmp.SGAReglasAlmacenCollection = (TList<Obvobex.Altrix.Model.SGAReglasAlmacen>)SGAReglasBase.MakeCopyOf(this.SGAReglasAlmacenCollection);
                _tmp.EntityState = this.EntityState;

                return _tmp;
            }

            /// <summary>
            /// Create a copy of <see cref="SGAReglasEntityData" /> 
            /// </summary>
            /// <param name="existingCopies">Hashtable for keeping track of existing copies.</param>
            /// <returns>A copy of this SGAReglasEntityData class.</returns>
            public object Clone(System.Collections.IDictionary existingCopies)
            {
                // Same field copy as Clone(), but related objects go through the shared map so
                // repeated references resolve to one copy.
                if (existingCopies == null)
                    existingCopies = new Hashtable();
                SGAReglasBase.SGAReglasEntityData _tmp = new SGAReglasBase.SGAReglasEntityData();
                _tmp.IdRegla = this.IdRegla;
                _tmp.OriginalIdRegla = this.OriginalIdRegla;
                _tmp.Descripcion = this.Descripcion;
                _tmp.IdFamilia = this.IdFamilia;
                _tmp.IdArticulo = this.IdArticulo;
                _tmp.Permitir = this.Permitir;
                _tmp.Prioridad = this.Prioridad;
                _tmp.Activa = this.Activa;
                _tmp.IdSubFamilia = this.IdSubFamilia;
                if (this.IdArticuloSource != null)
                {
                    if (existingCopies.Contains(this.IdArticuloSource))
                    {
                        _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
                    }
                    else
                    {
                        _tmp.IdArticuloSource = SGAReglasBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
                    }
                }
                if (this.IdFamiliaSource != null)
                {
                    if (existingCopies.Contains(this.IdFamiliaSource))
                    {
                        _tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
                    }
                    else
                    {
                        _tmp.IdFamiliaSource = SGAReglasBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
                    }
                }
                if (this.IdSubFamiliaSource != null)
                {
                    if (existingCopies.Contains(this.IdSubFamiliaSource))
                    {
                        _tmp.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
                    }
                    else
                    {
                        _tmp.IdSubFamiliaSource = SGAReglasBase.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
                    }
                }
                // Unlike Clone(), these read the lazy properties, so the copy always holds lists,
                // empty ones included.
                _tmp.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen = (TList<Obvobex.Altrix.Model.Almacen>)SGAReglasBase.MakeCopyOf(this.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen, existingCopies);
                _tmp.SGAReglasAlmacenCollection = (TList<Obvobex.Altrix.Model.SGAReglasAlmacen>)SGAReglasBase.MakeCopyOf(this.SGAReglasAlmacenCollection, existingCopies);
                _tmp.EntityState = this.EntityState;

                return _tmp;
            }
                    
            #endregion IClonable Members
        }
        #endregion SGAReglasEntityData

        /// <summary>
        /// Represents the method that handles the <see cref="CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    }
    #endregion SGAReglasBase Class
}
