/*
 * Implements the abstract base of a three-column entity that holds its values in a nested data
 * object, keeps a snapshot of them for change tracking and reports edits through events. Property
 * setters write into entityData, move EntityState from Unchanged to Changed, and raise
 * ColumnChanging, ColumnChanged and PropertyChanged. They also notify the owning TList, unless
 * events are suppressed or an IEditableObject edit is open. BeginEdit, CancelEdit and EndEdit keep
 * a backup copy of entityData for data binding, while AcceptChanges and CancelChanges save or
 * restore the _originalData snapshot. Copy, Clone and MakeCopyOf duplicate the entity and its
 * related Clientes and ParametrosEspecificacionesArticulos objects, sharing a dictionary of copies
 * already made. Equality, hashing and validation all rest on the three column values.
 */
namespace Obvobex.Altrix.Model {
    using System;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Model.Validation;
    using System.Text;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using System.ComponentModel;

    /// <summary>
    /// Implementation of the Base for the ParamEspecArticulosClientes Entity
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public abstract class ParamEspecArticulosClientesBase : EntityBase, IParamEspecArticulosClientes, IEntityId<ParamEspecArticulosClientesKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
        #region User Code for ParamEspecArticulosClientesBase.class Preamble
        #endregion		
    {
        /// <summary>
        /// Current column values, related objects and EntityState; every public property reads and
        /// writes through this object, and CancelChanges replaces it wholesale.
        /// </summary>
        private ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges, which IsPropertyChanged and HasDataChanged compare
        /// against; CancelChanges restores from a clone of it, so the snapshot itself stays
        /// unchanged.
        /// </summary>
        private ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData _originalData;
        /// <summary>
        /// Copy of entityData made when a binding edit begins; CancelEdit swaps it back in and
        /// EndEdit drops it.
        /// </summary>
        private ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData backupData;
        /// <summary>
        /// The owning list is not serialized, so a deserialized entity has no parent until
        /// ParentCollection is set again.
        /// </summary>
        [NonSerialized]
        private TList<ParamEspecArticulosClientes> parentCollection;
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it makes repeated BeginEdit calls keep
        /// the first backup and stops OnEntityChanged from notifying the list mid-edit.
        /// </summary>
        private bool inTxn = false;
        /// <summary>
        /// Backs the IComponent Site property; nothing else here reads it.
        /// </summary>
        private ISite _site = null;
 
        /// <summary>
        /// The field: target applies NonSerialized to the event's delegate field, so subscribers
        /// are not serialized along with the entity.
        /// </summary>
        [field: NonSerialized]
        public event ParamEspecArticulosClientesEventHandler ColumnChanging;
        
        [field: NonSerialized]
        public event ParamEspecArticulosClientesEventHandler ColumnChanged;
        
        
        #region ParamEspecArticulosClientesEntityData class
        
        /// <summary>
        /// Plain holder for one row's values, its two related objects and its EntityState; swapping
        /// whole instances of it is how edits are backed up, snapshotted and cancelled.
        /// </summary>
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class ParamEspecArticulosClientesEntityData: ICloneable, ICloneableEx
        {
            /// <summary>
            /// OriginalIdArticuloClienteParametroEspecificacion is a separate field that the
            /// IdArticuloClienteParametroEspecificacion setter never touches, so the two can differ
            /// after the key is edited.
            /// </summary>
            public int IdArticuloClienteParametroEspecificacion;
            public int OriginalIdArticuloClienteParametroEspecificacion;
            /// <summary>
            /// New rows start with zero for the parameter id and an empty string, not null, for
            /// IdCliente.
            /// </summary>
            public int IdArticuloParametroEspecificacion = (int) 0;
            public string IdCliente = string.Empty;
            /// <summary>
            /// Related objects are kept here rather than on the entity, so backup, snapshot and
            /// cancel swap them together with the column values.
            /// </summary>
            private Clientes _idClienteSource = null;

            private ParametrosEspecificacionesArticulos _idArticuloParametroEspecificacionSource = null;

            #region User Code for ParamEspecArticulosClientesEntityData.class Preamble
            #endregion	
            
            #region IClonable Members
             
            public ParamEspecArticulosClientesEntityData()
            {
                #region User Code for ParamEspecArticulosClientesEntityData.class Constructor
                #endregion
            }

            /// <summary>
            /// Copies the scalar fields and EntityState and makes separate copies of the two
            /// related objects through MakeCopyOf, so the clone does not share them with the
            /// source. A related object that is not ICloneable makes MakeCopyOf throw
            /// NotSupportedException.
            /// </summary>
            public object Clone()
            {
                ParamEspecArticulosClientesEntityData copy = new ParamEspecArticulosClientesEntityData();
                
                copy.IdArticuloClienteParametroEspecificacion = this.IdArticuloClienteParametroEspecificacion;
                copy.OriginalIdArticuloClienteParametroEspecificacion = this.OriginalIdArticuloClienteParametroEspecificacion;
                copy.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
                copy.IdCliente = this.IdCliente;
                // A null related object stays null in the copy; MakeCopyOf is only reached for
                // non-null ones.
                if (this.IdClienteSource != null)
                    copy.IdClienteSource = ParamEspecArticulosClientesBase.MakeCopyOf(this.IdClienteSource) as Clientes;
               if (this.IdArticuloParametroEspecificacionSource != null)
                    copy.IdArticuloParametroEspecificacionSource = ParamEspecArticulosClientesBase.MakeCopyOf(this.IdArticuloParametroEspecificacionSource) as ParametrosEspecificacionesArticulos;
                            	    // EntityState is copied last; the fresh data object would
                            	    // otherwise report Added.
                            	    copy.EntityState = this.EntityState;
    
                return copy;
            }

            
            /// <summary>
            /// Variant used within a shared copying pass: a related object already present as a key
            /// in existingCopies is replaced by its recorded copy instead of being copied again,
            /// which keeps shared objects shared. A null dictionary is replaced with an empty
            /// Hashtable.
            /// </summary>
            public object Clone(IDictionary existingCopies)
            {
                if(existingCopies == null)
                    existingCopies = new Hashtable();
                
                ParamEspecArticulosClientesEntityData copy = new ParamEspecArticulosClientesEntityData();

              
                copy.IdArticuloClienteParametroEspecificacion = this.IdArticuloClienteParametroEspecificacion;
                copy.OriginalIdArticuloClienteParametroEspecificacion = this.OriginalIdArticuloClienteParametroEspecificacion;
                copy.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
                copy.IdCliente = this.IdCliente;
                // When the related object is null the else branch runs, and MakeCopyOf returns
                // null for it.
                if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
                    copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
                else
                    copy.IdClienteSource = ParamEspecArticulosClientesBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
               if (this.IdArticuloParametroEspecificacionSource != null && existingCopies.Contains(this.IdArticuloParametroEspecificacionSource))
                    copy.IdArticuloParametroEspecificacionSource = existingCopies[this.IdArticuloParametroEspecificacionSource] as ParametrosEspecificacionesArticulos;
                else
                    copy.IdArticuloParametroEspecificacionSource = ParamEspecArticulosClientesBase.MakeCopyOf(this.IdArticuloParametroEspecificacionSource, existingCopies) as ParametrosEspecificacionesArticulos;
                      	    copy.EntityState = this.EntityState;

                return copy;
            }
           
			/// <summary>
			/// These attributes keep the related object out of XML serialization and out of
			/// property browsers.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametrosEspecificacionesArticulos IdArticuloParametroEspecificacionSource
			{
				get { return _idArticuloParametroEspecificacionSource; }
				set { _idArticuloParametroEspecificacionSource = value; }
			}
			
            /// <summary>
            /// Every new data object, and so every new entity, begins in the Added state; setters
            /// only promote Unchanged to Changed, so Added survives later edits.
            /// </summary>
            private Obvobex.Altrix.Model.EntityState currentEntityState = (Obvobex.Altrix.Model.EntityState)Obvobex.Altrix.Model.EntityState.Added;
            [XmlIgnore]
			[Browsable(false)]
            public EntityState EntityState
            {
            	get {return currentEntityState;}
            	set { currentEntityState = value; }
            }
            
            #endregion

            #region User Code for ParamEspecArticulosClientesEntityData.class attributes and properties
            #endregion
        }
        #endregion

        #region Entity Events handlers
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        /// <summary>
        /// Raises CancelAddNew unless SuppressEntityEvents is set; the handler is copied to a local
        /// first so a subscriber removed between the null check and the call cannot cause a null
        /// invocation.
        /// </summary>
        public void OnCancelAddNew() {
            if (!this.SuppressEntityEvents )
			{
	            CancelAddNewEventHandler handler = CancelAddNew;
	            if (handler != null) 
	            {
	                handler(this, EventArgs.Empty);
	            }
			}	            
        }
        #endregion
                
        #region IEditableObject Members
        /// <summary>
        /// Only the first BeginEdit clones entityData into backupData; further calls while inTxn is
        /// true leave that backup in place, so CancelEdit returns to the state before the whole
        /// edit.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (!this.inTxn)
            {
                this.backupData = this.entityData.Clone() as ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData;
                this.inTxn = true;
                
                #region User Code for BeginEdit
				#endregion
            }
        }

        /// <summary>
        /// Restores the backup object itself, not a copy, then removes an entity added through
        /// binding and never committed from its owning list. Outside an edit it does nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (this.inTxn)
            {
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;
                if (bindingIsNew) 
                {
                    // An entity with no owning list is simply left as restored.
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((ParamEspecArticulosClientes) this);
                }
                #region User Code for CancelEdit
				#endregion
            }
        }

        /// <summary>
        /// Commits a binding edit: the backup is discarded and, if IsDirty, an entity new from
        /// binding is marked Added while an Unchanged one becomes Changed; Added or Changed states
        /// are left as they are.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (this.inTxn)
            {
                this.backupData = null;
                
                if (this.IsDirty)
                {
                    if (bindingIsNew) 
                    {
                            this.EntityState = Obvobex.Altrix.Model.EntityState.Added; // same thing as with disconnected dataset and row state
                            bindingIsNew = false;
                    }
                    else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
                                // Cleared whether or not the entity was dirty, so a later
                                // CancelEdit no longer removes it from the list.
                                bindingIsNew = false;
                this.inTxn = false;
                
                #region User Code for EndEdit
				#endregion
            }
        }
        #endregion

        [XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<ParamEspecArticulosClientes> is stored as null through
			// the as cast, detaching the entity from any list.
			set 
			{
			    parentCollection = value as TList<ParamEspecArticulosClientes>; 
			    
                #region User Code for ParentCollection
				#endregion
			}
		}

        /// <summary>
        /// Tells the owning list that this entity changed; skipped while events are suppressed,
        /// during an open binding edit, or when there is no list. OnColumnChanged calls it after
        /// its own handlers run.
        /// </summary>
        private void OnEntityChanged()
        {
            if(!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as ParamEspecArticulosClientes);
            }
        }
		
		#region Source Foreign Key Property
		
			
			/// <summary>
			/// 	Gets or sets the Clientes instance object based on the 
			/// 	FK_ParamEspecArticulosClientes_Clientes foreign 
			/// 	key constraint.
			/// </summary>
			/// <value>The Clientes instance</value>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			[Bindable(false)]
			public virtual Clientes IdClienteSource
			{
				// Delegates to entityData so the related object is backed up, snapshotted and
				// restored along with the columns.
				get { return entityData.IdClienteSource; }
				set { entityData.IdClienteSource = value; }
			}
			
		
			
			/// <summary>
			/// 	Gets or sets the ParametrosEspecificacionesArticulos instance object based on the 
			/// 	FK_ParamEspecArticulosClientes_ParametrosEspecificacionesArticulos foreign 
			/// 	key constraint.
			/// </summary>
			/// <value>The ParametrosEspecificacionesArticulos instance</value>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			[Bindable(false)]
			public virtual ParametrosEspecificacionesArticulos IdArticuloParametroEspecificacionSource
			{
				get { return entityData.IdArticuloParametroEspecificacionSource; }
				set { entityData.IdArticuloParametroEspecificacionSource = value; }
			}
			
		#endregion			
        
        #region Copy METHODS
        /// <summary>
        /// Registers this entity against its copy in existingCopies before copying related objects,
        /// so a related object that leads back here during the same pass resolves to this copy
        /// instead of starting another. Custom fields and EntityState are carried over after the
        /// columns.
        /// </summary>
        protected virtual ParamEspecArticulosClientes Copy(IDictionary existingCopies)
        {
            if(existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            ParamEspecArticulosClientes copy = new ParamEspecArticulosClientes();

            // The guard keeps Hashtable.Add from throwing ArgumentException when this entity is
            // already registered as a key.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
                        
            // With events suppressed, the setters below raise no ColumnChanging, ColumnChanged or
            // list notification on the copy.
            copy.SuppressEntityEvents = true;
            copy.IdArticuloClienteParametroEspecificacion = this.IdArticuloClienteParametroEspecificacion;
            copy.OriginalIdArticuloClienteParametroEspecificacion = this.OriginalIdArticuloClienteParametroEspecificacion;
            copy.IdArticuloParametroEspecificacion = this.IdArticuloParametroEspecificacion;
            copy.IdCliente = this.IdCliente;
            if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
                copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
            else
                copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
            if (this.IdArticuloParametroEspecificacionSource != null && existingCopies.Contains(this.IdArticuloParametroEspecificacionSource))
                copy.IdArticuloParametroEspecificacionSource = existingCopies[this.IdArticuloParametroEspecificacionSource] as ParametrosEspecificacionesArticulos;
            else
                copy.IdArticuloParametroEspecificacionSource = MakeCopyOf(this.IdArticuloParametroEspecificacionSource, existingCopies) as ParametrosEspecificacionesArticulos;
            // Custom field values are set by name on the copy, each key converted with ToString.
            foreach (DictionaryEntry entry in this.CustomFields)
	            copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
            // Set after the setters so the copy ends in the source's state rather than whatever
            // state the setters left.
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;

            return copy;
        }

		/// <summary>
		/// Creates a new <see cref="ParamEspecArticulosClientes" /> instance, copy of the current <see cref="ParamEspecArticulosClientes" />
		/// </summary>
		/// <returns>A new <see cref="ParamEspecArticulosClientes" /> instance, copy of the current <see cref="ParamEspecArticulosClientes" /> </returns>
        public virtual ParamEspecArticulosClientes Copy()
        {
            // Starts a fresh copying pass with no recorded copies.
            return this.Copy(null);
        }

        /// <summary>
        ///     Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        ///     A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Same result as Copy(), typed object to satisfy ICloneable.
            return this.Copy(null);
        }
        
        public object Clone(IDictionary existingCopies)
        {
            // Continues a copying pass already under way, so this entity reuses copies recorded by
            // the caller.
            return this.Copy(existingCopies);
        }
        
        /// <summary>
        /// Copies through ICloneable.Clone; null passes through as null, and any other object makes
        /// the method throw NotSupportedException.
        /// </summary>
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
        /// Prefers ICloneableEx so the shared existingCopies dictionary is passed down, falling
        /// back to plain Clone, which starts no shared pass; null returns null and a non-cloneable
        /// object throws NotSupportedException.
        /// </summary>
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
		/// Deeply copies this object and returns a new <see cref="ParamEspecArticulosClientes"/> instance.
		/// </summary>
		/// <returns>A new <see cref="ParamEspecArticulosClientes"/> instance.</returns>
        public virtual ParamEspecArticulosClientes DeepCopy() 
        {
            // Deep copying is handed to EntityHelper.Clone instead of the Copy path above.
            return EntityHelper.Clone<ParamEspecArticulosClientes>((ParamEspecArticulosClientes)this);

            #region User Code for DeepCopy
            #endregion	
        }
        #endregion

        #region Single-level Copy METHODS
        /// <summary>
        /// Ends any open binding edit first, restoring its backup, then discards that data and
        /// replaces it with a clone of the snapshot. Without a snapshot the entity is reset to a
        /// new data object: both ids zero, IdCliente empty, related objects null and state Added.
        /// </summary>
        public override void CancelChanges()
        {
            ((IEditableObject)this).CancelEdit();
            this.entityData = null;

            if (this._originalData != null)
            {
                // Cloning keeps the snapshot intact, so CancelChanges can be called again to
                // return to the same values.
                this.entityData = this._originalData.Clone() as ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData;
            }
            else
            {
                this.entityData = new ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData();
            }
        }
        
        /// <summary>
        /// The base runs first; then the current data, including EntityState and related objects,
        /// is cloned into a new snapshot that later comparisons and CancelChanges use.
        /// </summary>
        public override void AcceptChanges()
        {
        	base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData;
        }

        
        /// <summary>
        /// Determines whether the value of the specified column differs from the original data.
        /// </summary>
        /// <param name="column">The column to check.</param>
        /// <returns>true if the column value has changed; otherwise false.</returns>
        public bool IsPropertyChanged(ParamEspecArticulosClientesColumn column)
        {
		    // Before the first AcceptChanges _originalData is null and the entity counts as
		    // changed. Columns not listed report false.
		    bool result = false;
            if (_originalData == null)
                return true;
            // Compares the current and snapshot value of the one requested column; for IdCliente
            // the string == compares text, so equal strings held in different instances count as
            // unchanged.
            switch(column)
            {
				
                case ParamEspecArticulosClientesColumn.IdArticuloClienteParametroEspecificacion:
					result = (this.entityData.IdArticuloClienteParametroEspecificacion != _originalData.IdArticuloClienteParametroEspecificacion);
					break;
				
				
                case ParamEspecArticulosClientesColumn.IdArticuloParametroEspecificacion:
					result = (this.entityData.IdArticuloParametroEspecificacion != _originalData.IdArticuloParametroEspecificacion);
					break;
				
				
                case ParamEspecArticulosClientesColumn.IdCliente:
					result = (this.entityData.IdCliente != _originalData.IdCliente);
					break;
				
			
				default:
					break;

            }
            
            return result;
        }
        
        /// <summary>
        /// True if any column differs from the snapshot. Like IsPropertyChanged, it counts the
        /// entity as changed with no snapshot.
        /// </summary>
        public bool HasDataChanged() 
        {
            bool hasChanged = false;            
            if (this._originalData == null)
                return true;
            
            // Short-circuit OR: once one column differs the remaining comparisons are skipped.
            // Only the three columns count; EntityState and related objects are ignored.
            hasChanged = hasChanged || (this.entityData.IdArticuloClienteParametroEspecificacion != this._originalData.IdArticuloClienteParametroEspecificacion);
		
            hasChanged = hasChanged || (this.entityData.IdArticuloParametroEspecificacion != this._originalData.IdArticuloParametroEspecificacion);
		
            hasChanged = hasChanged || (this.entityData.IdCliente != this._originalData.IdCliente);
		    
            return hasChanged;
        }
        
        /// <summary>
        /// With a snapshot, builds a new entity from its three column values only, without related
        /// objects or custom fields; without one, returns a full Copy of the current entity.
        /// </summary>
        public ParamEspecArticulosClientes GetOriginalEntity() 
        {
            if (this._originalData != null)
				return CreateParamEspecArticulosClientes(
					this._originalData.IdArticuloClienteParametroEspecificacion,
					this._originalData.IdArticuloParametroEspecificacion,
					this._originalData.IdCliente					
				);
            else
				return (ParamEspecArticulosClientes) this.Clone();
			
        }			
        #endregion
        
        #region ModifiedColumns Methods
        #endregion

        #region Generated Custom methods 
        #endregion
        
        #region Equals METHODS AND OPERATORS
        /// <summary>
        /// Also rejects DBNull.Value before the type test; any ParamEspecArticulosClientesBase,
        /// including another subclass, is compared by column values.
        /// </summary>
        public override bool Equals(object Object1)
        {
            if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is ParamEspecArticulosClientesBase))
                return ParamEspecArticulosClientesBase.ValueEquals(this, (ParamEspecArticulosClientesBase) Object1);
            else
                return false; 
        }
		
		/// <summary>
		/// XOR of the three column hashes, with 0 for a null IdCliente. An Int32 hashes to its own
		/// value: ids 5 and 3 with a null IdCliente give 5 ^ 3 ^ 0 = 6, and swapping the two ids
		/// gives the same 6. Uses the same columns as ValueEquals.
		/// </summary>
		public override int GetHashCode()
        {
		 	
			return 
				this.IdArticuloClienteParametroEspecificacion.GetHashCode() ^ 
				this.IdArticuloParametroEspecificacion.GetHashCode() ^ 
				(this.IdCliente == null ? 0 : this.IdCliente.GetHashCode());
								
		}
        
        public virtual bool Equals(ParamEspecArticulosClientesBase toObject)
        {
            if (toObject == null) return false; 
            return ParamEspecArticulosClientesBase.ValueEquals(this, toObject);
        }
                
        /// <summary>
        /// Two nulls are equal and the XOR catches exactly one null. Otherwise all three columns
        /// must match, the string by text; EntityState, related objects and custom fields are not
        /// compared.
        /// </summary>
        public static bool ValueEquals(ParamEspecArticulosClientesBase Object1, ParamEspecArticulosClientesBase Object2)
        {
            if (Object1 == null && Object2 == null)
                return true;
    
            if (Object1 == null ^ Object2 == null)
                return false;
    
            bool result = true;
            
			result = result && (Object1.IdArticuloClienteParametroEspecificacion == Object2.IdArticuloClienteParametroEspecificacion);
			result = result && (Object1.IdArticuloParametroEspecificacion == Object2.IdArticuloParametroEspecificacion);
			result = result && Object1.IdCliente == Object2.IdCliente;

            return result;
        }
        
        #endregion		
  
  		#region IComparable Members
        /// <summary>
        /// Ordering is not supported: every call throws NotSupportedException.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            throw new System.NotSupportedException();
        }
        #endregion
        
        #region IComponent members
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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
        
        [field: NonSerialized]
        public event EventHandler Disposed;
		        
		/// <summary>
		/// Detaches from the owning list before raising Disposed, so handlers see an entity no
		/// longer tied to a collection, then suppresses finalization.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this); 
		}

		/// <summary>
		/// Disposed is raised only when disposing is true; the handler is read into a local before
		/// the null check.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		} 
		
		#endregion

        #region IEntityId<ParamEspecArticulosClientesKey> Members
		
		/// <summary>
		/// Key object created on first read from this entity and then cached; the
		/// IdArticuloClienteParametroEspecificacion setter pushes new key values into it.
		/// </summary>
		private ParamEspecArticulosClientesKey _entityId;
		[XmlIgnore]
		public virtual ParamEspecArticulosClientesKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new ParamEspecArticulosClientesKey(this);
				}
				return _entityId; 
			}
			
		    // A non-null key is bound to this entity; assigning null clears the cache so the next
		    // read builds a fresh key.
		    set
	    	{
	    	    if (value != null)
	    	    {
	    	        value.Entity = this;
	    	    }
	    	    _entityId = value;
	    	}
		}
		#endregion
		
		#region EntityState
		
        [Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
        	// State lives in entityData, so restoring backup or snapshot data also restores the
        	// state.
        	get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		#endregion
		
        #region EntityTrackingKey
        
        /// <summary>
        /// Built on first read as the table name, a pipe and the key, e.g. key 42 gives
        /// ParamEspecArticulosClientes|42, then cached; a later key change does not rebuild it.
        /// </summary>
        private string entityTrackingKey;
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
			    if((object)entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("ParamEspecArticulosClientes").Append("|").Append( IdArticuloClienteParametroEspecificacion.ToString()).ToString();
                return entityTrackingKey;
			}
			
		    set
	    	{
	    	    // Null assignments are ignored, so once a key is set it cannot be cleared back to
	    	    // lazy building.
	    	    if ((object) value != null)
                    entityTrackingKey = value;
	    	}
		}
		
		#endregion

        #region ToString Method        
        /// <summary>
        /// Formats with InvariantCulture: the runtime type name first, then one line per column of
        /// the form - Name: value, each followed by Environment.NewLine.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{4}{3}- IdArticuloClienteParametroEspecificacion: {0}{3}- IdArticuloParametroEspecificacion: {1}{3}- IdCliente: {2}{3}", IdArticuloClienteParametroEspecificacion, IdArticuloParametroEspecificacion, IdCliente, System.Environment.NewLine, this.GetType());
        }
        #endregion

        #region Column Events
        /// <summary>
        /// Overloads without a value pass null as the event argument value.
        /// </summary>
        public virtual void OnColumnChanging(ParamEspecArticulosClientesColumn column)
        {
            OnColumnChanging(column, null);
        }

        public virtual void OnColumnChanged(ParamEspecArticulosClientesColumn column)
        {
            OnColumnChanged(column, null);
        }

        /// <summary>
        /// Setters call this before storing, passing the old value.
        /// </summary>
        public virtual void OnColumnChanging(ParamEspecArticulosClientesColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                ParamEspecArticulosClientesEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    handler(this, new ParamEspecArticulosClientesEventArgs(column, value));
                }
            }
        }

        /// <summary>
        /// Setters call this after storing, passing the new value; it then forwards to
        /// OnEntityChanged. Nothing happens at all while SuppressEntityEvents is set.
        /// </summary>
        public virtual void OnColumnChanged(ParamEspecArticulosClientesColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                ParamEspecArticulosClientesEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new ParamEspecArticulosClientesEventArgs(column, value));
                }

                OnEntityChanged();
            }
        }
        #endregion
        
        #region Object Constructors
        /// <summary>
        /// Every entity starts with fresh default data, no backup and no snapshot.
        /// </summary>
        public ParamEspecArticulosClientesBase()
        {
       		entityData = new ParamEspecArticulosClientesEntityData();
       		this.backupData = null;
       		    
            #region User Code for ParamEspecArticulosClientesBase.class Constructor
            #endregion
        }
        
      	/// <summary>
      	/// Assigns through the property setters, so the key also reaches EntityId and, unless
      	/// events are suppressed, column events are raised during construction.
      	/// </summary>
      	public ParamEspecArticulosClientesBase(int _idArticuloClienteParametroEspecificacion, int _idArticuloParametroEspecificacion, string _idCliente) : this()
      	{
			this.IdArticuloClienteParametroEspecificacion = _idArticuloClienteParametroEspecificacion;
			this.IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			this.IdCliente = _idCliente;
	  	}
        #endregion
	
	    #region Create Methods
        
       	/// <summary>
       	/// Same assignments as the three-argument constructor, but on a new
       	/// ParamEspecArticulosClientes built with its parameterless constructor.
       	/// </summary>
       	public static ParamEspecArticulosClientes CreateParamEspecArticulosClientes(int _idArticuloClienteParametroEspecificacion, int _idArticuloParametroEspecificacion, string _idCliente)
      	{
			ParamEspecArticulosClientes newParamEspecArticulosClientes = new ParamEspecArticulosClientes();
					
			newParamEspecArticulosClientes.IdArticuloClienteParametroEspecificacion = _idArticuloClienteParametroEspecificacion;
			newParamEspecArticulosClientes.IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			newParamEspecArticulosClientes.IdCliente = _idCliente;
			
			return newParamEspecArticulosClientes;
		}
        #endregion

        #region Properties

		#region IdArticuloClienteParametroEspecificacion

		/// <summary>
		/// This type supports the Entity Architecture infrastructure and is not intended to be used directly from your code.
		/// This property does not fire the ColumnChanging | ColumnChanged events.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdArticuloClienteParametroEspecificacion 
		{ 
			// Reads and writes the data field directly, with no events and no state change.
			get { return this.entityData.OriginalIdArticuloClienteParametroEspecificacion; }
			set { this.entityData.OriginalIdArticuloClienteParametroEspecificacion = value; }
		}


		/// <summary>
		/// 	Gets or sets the IdArticuloClienteParametroEspecificacion property.
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdArticuloClienteParametroEspecificacion
		{
			get { return this.entityData.IdArticuloClienteParametroEspecificacion; }
			// Setter sequence: skip an equal value, raise ColumnChanging with the old value, store
			// it, copy the key into EntityId (creating it if needed), promote Unchanged to
			// Changed, raise ColumnChanged with the new value, then PropertyChanged. Any state
			// other than Unchanged is left as is.
			set { 
			     	if (this.entityData.IdArticuloClienteParametroEspecificacion == value) return; //no changes
					
					OnColumnChanging(ParamEspecArticulosClientesColumn.IdArticuloClienteParametroEspecificacion, this.entityData.IdArticuloClienteParametroEspecificacion);
					this.entityData.IdArticuloClienteParametroEspecificacion = value;
					this.EntityId.IdArticuloClienteParametroEspecificacion = value;
   					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
					OnColumnChanged(ParamEspecArticulosClientesColumn.IdArticuloClienteParametroEspecificacion, this.entityData.IdArticuloClienteParametroEspecificacion);
					OnPropertyChanged("IdArticuloClienteParametroEspecificacion"); 
					
					#region ForeignKeySourceInstanceCleanup.setter
					#endregion
					#region User Code for IdArticuloClienteParametroEspecificacion.setter
					#endregion
				}
		}

        #endregion	

		#region IdArticuloParametroEspecificacion

		/// <summary>
		/// 	Gets or sets the IdArticuloParametroEspecificacion property.
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdArticuloParametroEspecificacion
		{
			get { return this.entityData.IdArticuloParametroEspecificacion; }
			// Same sequence as the key setter, except that EntityId is not touched.
			set { 
			     	if (this.entityData.IdArticuloParametroEspecificacion == value) return; //no changes
					
					OnColumnChanging(ParamEspecArticulosClientesColumn.IdArticuloParametroEspecificacion, this.entityData.IdArticuloParametroEspecificacion);
					this.entityData.IdArticuloParametroEspecificacion = value;
   					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
					OnColumnChanged(ParamEspecArticulosClientesColumn.IdArticuloParametroEspecificacion, this.entityData.IdArticuloParametroEspecificacion);
					OnPropertyChanged("IdArticuloParametroEspecificacion"); 
					
					#region ForeignKeySourceInstanceCleanup.setter
					#endregion
					#region User Code for IdArticuloParametroEspecificacion.setter
					#endregion
				}
		}

        #endregion	

		#region IdCliente

		/// <summary>
		/// 	Gets or sets the IdCliente property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get { return this.entityData.IdCliente; }
			set { 
			     	// The string == compares text, so assigning an equal string, even a different
			     	// instance, does nothing; null and an empty string count as different.
			     	if (this.entityData.IdCliente == value) return; //no changes
					
					OnColumnChanging(ParamEspecArticulosClientesColumn.IdCliente, this.entityData.IdCliente);
					this.entityData.IdCliente = value;
   					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
					OnColumnChanged(ParamEspecArticulosClientesColumn.IdCliente, this.entityData.IdCliente);
					OnPropertyChanged("IdCliente"); 
					
					#region ForeignKeySourceInstanceCleanup.setter
					#endregion
					#region User Code for IdCliente.setter
					#endregion
				}
		}

        #endregion	        

        #endregion       
                
        #region AddValidationRules
        /// <summary>
        /// IdCliente must not be null and is limited to 20 characters; the two id columns get no
        /// rules. Handlers of the static AfterAddValidationRules event can add more rules after
        /// these.
        /// </summary>
        protected override void AddValidationRules()
        {
        	
        	//IdCliente
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        
        /// <summary>
        /// Static, so a handler added here runs for every instance whose rules are built
        /// afterwards, and stays subscribed.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
        #endregion

        #region TableName property
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get { return "ParamEspecArticulosClientes"; }
        }
        #endregion

		#region TableColumns property
        [Browsable(false)]
        [XmlIgnore]
		public override string[] TableColumns
        {
            // A new array each call, in the same order as the ParamEspecArticulosClientesColumn
            // members, so a caller changing it affects no other caller.
            get { return new string[] 
				{
					"IdArticuloClienteParametroEspecificacion","IdArticuloParametroEspecificacion","IdCliente"
				}; 
            }
        }
        #endregion

        #region Custom Properties

		/// <summary>
		/// Returns the data captured when the changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public ParamEspecArticulosClientesBase.ParamEspecArticulosClientesEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges work from. It is null before the
			// first AcceptChanges.
			get { return _originalData; }
		}
		#endregion
    #region User Code for ParamEspecArticulosClientesBase.class attributes and properties
  
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
 
        #endregion
}
}
