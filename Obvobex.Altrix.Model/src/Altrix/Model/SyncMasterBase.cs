#region
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the SyncMaster Entity which is 
	/// used to manage values in the underlying Entity Collection.
	/// This class supports the generated Entity architecture.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class SyncMasterBase : EntityBase, ISyncMaster, IEntityId<SyncMasterKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Private members
		
		// entity data
        private SyncMasterEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until then, so IsPropertyChanged and
		/// HasDataChanged count the entity as changed before the first AcceptChanges.
		/// </summary>
		private SyncMasterEntityData _originalData;
		/// <summary>
		/// Holds the copy taken at BeginEdit; CancelEdit swaps it back in whole, and it is null
		/// whenever no edit transaction is open.
		/// </summary>
		private SyncMasterEntityData backupData;

		// The unique key for this entity.  Will be the same as
		// the 'EntityTrackingKey' if the PK values have not
		// been changed.
		private string entityTrackingKey;

		// if set the object is in an edit transaction, and
		// the object can no longer send events to it's
		// parent collections.
		private bool inTxn = false;
        private ISite _site = null;

		// The parent collection that contains this entity.
		[NonSerializedAttribute]
		private TList<SyncMaster> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter; it keeps the entity's Id and the key's Id in step
		/// in both directions.
		/// </summary>
		private SyncMasterKey _entityId;

		#endregion

		#region Events
		/// <summary>
		/// Represents the method that will handle the <see cref="SyncMasterBase.ColumnChanging"/> event of a <see cref="SyncMasterBase"/>.
		/// </summary>
		[field:NonSerializedAttribute]
		public event SyncMasterEventHandler ColumnChanging;

		/// <summary>
		/// Represents the method that will handle the <see cref="SyncMasterBase.ColumnChanged"/> event of a <see cref="SyncMasterBase"/>.
		/// </summary>
		[field:NonSerializedAttribute]
		public event SyncMasterEventHandler ColumnChanged;

        /// <summary>
        /// Represents the method that will handle the <see cref="SyncMasterBase.CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when the <see cref="SyncMasterBase.OnCancelAddNew"/> method is invoked.
        /// </summary>
		[field: NonSerializedAttribute]
		[SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Occurs when the <see cref="SyncMasterBase.AddValidationRules"/> method is invoked.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        #endregion

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncMasterBase"/> class.
        /// </summary>
		public SyncMasterBase()
		{			
            // A fresh data holder starts in the Added state, so a new entity counts as added until
            // told otherwise.
            entityData = new SyncMasterEntityData();
            backupData = null;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncMasterBase"/> class.
        /// </summary>
        /// <param name="_fecha"></param>
        /// <param name="_operacion"></param>
        /// <param name="_idTabla"></param>
        /// <param name="_idUnico"></param>
        /// <param name="_status"></param>
        /// <param name="_idSysCentroProductivo"></param>
		public SyncMasterBase(System.DateTime _fecha, System.String _operacion, System.Int32 _idTabla, System.String _idUnico, System.Int16 _status, System.Int32 _idSysCentroProductivo)
		{			
            // Each setter below raises change events and may move EntityState from Unchanged to
            // Changed; a new holder is Added, so that state is kept.
            entityData = new SyncMasterEntityData();
            backupData = null;
			this.Fecha = _fecha;
			this.Operacion = _operacion;
			this.IdTabla = _idTabla;
			this.IdUnico = _idUnico;
			this.Status = _status;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		} 

		#endregion

		#region Static Methods
	
        /// <summary>
        /// Creates a new <see cref="SyncMaster"/> object 
        /// using the class constructor.
        /// </summary>
        /// <param name="_fecha">A <see cref="System.DateTime"/> instance.</param>
        /// <param name="_operacion">A <see cref="System.String"/> instance.</param>
        /// <param name="_idTabla">A <see cref="System.Int32"/> instance.</param>
        /// <param name="_idUnico">A <see cref="System.String"/> instance.</param>
        /// <param name="_status">A <see cref="System.Int16"/> instance.</param>
        /// <param name="_idSysCentroProductivo">A <see cref="System.Int32"/> instance.</param>
        /// <remarks>
        /// Custom logic can be added to the constructor by using partial classes
        /// under the same class name.
        /// </remarks>
        public static SyncMaster CreateSyncMaster(System.DateTime _fecha, System.String _operacion, System.Int32 _idTabla, System.String _idUnico, System.Int16 _status, System.Int32 _idSysCentroProductivo)
		{
			// Built through the property setters rather than by assignment to fields, so change
			// events and validation hooks fire just as they do for any edit.
			SyncMaster newSyncMaster = new SyncMaster();
            newSyncMaster.Fecha = _fecha;
            newSyncMaster.Operacion = _operacion;
            newSyncMaster.IdTabla = _idTabla;
            newSyncMaster.IdUnico = _idUnico;
            newSyncMaster.Status = _status;
            newSyncMaster.IdSysCentroProductivo = _idSysCentroProductivo;		
			return newSyncMaster;
		}	
 		#endregion
		
		#region Public Methods

		#region IEditableObject
        
        /// <summary>
        /// Only the first BeginEdit takes a backup; nested calls keep the earlier snapshot, so
        /// CancelEdit goes back to the state before the outermost edit.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit must not overwrite the backup, or CancelEdit would restore edits
			// made inside the transaction.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as SyncMasterEntityData;
				inTxn = true;
 			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data holder is swapped rather than its fields copied back, so
				// EntityState and the related objects are restored as well.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

                // A row added through binding and then cancelled is taken out of its collection,
                // so the unfinished entry does not remain in the list.
                if (this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                        this.parentCollection.Remove((SyncMaster)this);
                }
			}
		}
		
		/// <summary>
		/// Clears the backup and settles EntityState; an entity new from binding becomes Added and
		/// an unchanged one becomes Changed, but only if it is dirty.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;				
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
                	}
                	else if(this.EntityState == EntityState.Unchanged)
                		this.EntityState = EntityState.Changed;
				}
                // Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
                // row from its parent collection.
                bindingIsNew = false;				
				this.inTxn = false;			
			}
		}
		
        #endregion
        #region ParentCollection

		/// <summary>
		/// Gets or sets the current <see cref="TList{T}"/> instance that this object is a member of. 
		/// </summary>
        [XmlIgnore]
        [Browsable(false)] 
        public override object ParentCollection
        {
            get
            {
                return parentCollection;
            }
            set
            {
                // Any value that is not a TList of SyncMaster is stored as null rather than
                // rejected.
                parentCollection = value as TList<SyncMaster>;
            }
        }

        private void OnEntityChanged()
        {
            // Inside an edit transaction the parent collection is not told of changes; it only
            // hears of them once events are no longer suppressed and the transaction has ended.
            if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as SyncMaster);
            }
        }		

		#endregion
		#region ICloneable and related members

        /// <summary>
        /// Creates a new <see cref="SyncMaster"/> object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns>A new <see cref="SyncMaster"/> object that is a copy 
        /// of this instance.</returns>
		protected virtual SyncMaster Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The map of source object to copy lets shared or cyclic references in the graph
				// map to a single copy, so a cycle does not recurse without end.
				existingCopies = new Hashtable();
			}
		
			SyncMaster newSyncMaster = new SyncMaster();
			// This entity is registered before its related objects are copied, so a back-reference
			// to it resolves to this same new copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newSyncMaster);

			// Events stay off while fields are copied so the copy does not raise change events or
			// change its own EntityState; the state is copied over at the end.
			newSyncMaster.SuppressEntityEvents = true;
			newSyncMaster.Id = this.Id;
			newSyncMaster.Fecha = this.Fecha;
			newSyncMaster.Operacion = this.Operacion;
			newSyncMaster.IdTabla = this.IdTabla;
			newSyncMaster.IdUnico = this.IdUnico;
			newSyncMaster.Status = this.Status;
			newSyncMaster.IdSysCentroProductivo = this.IdSysCentroProductivo;

			// A related object already copied in this pass is reused; otherwise it is cloned
			// through MakeCopyOf, which returns null for a null source.
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				newSyncMaster.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				newSyncMaster.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;

			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				newSyncMaster.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				newSyncMaster.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;


			// Custom fields are copied by name through SetPropertyValue, so each key must match a
			// property the copy can set.
			foreach(DictionaryEntry pair in this.CustomFields)
				newSyncMaster.SetPropertyValue(pair.Key.ToString(), pair.Value);

			newSyncMaster.SyncErrorCollection = (TList<SyncError>)MakeCopyOf(this.SyncErrorCollection, existingCopies);

            // Set last, because the setters above may have moved the state to Changed, and the
            // copy must end in the same state as the source.
            newSyncMaster.EntityState = this.EntityState;
			newSyncMaster.SuppressEntityEvents = false;
			
			return newSyncMaster;
		}
		
        /// <summary>
        /// Creates a new <see cref="SyncMaster"/> object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new <see cref="SyncMaster"/> object that is a copy 
        /// of this instance.</returns>
		public virtual SyncMaster Copy()
		{
			return Copy(null);
        }
        
        /// <summary>
		/// For internal use only.
        /// </summary>
        public object Clone()
		{
			return Copy(null);
        }
        
        /// <summary>
		/// For internal use only.
        /// </summary>
        /// <param name="existingCopies"></param>
        public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
        }

		/// <summary>
		/// For internal use only.
		/// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null source gives a null copy; a non-null object that cannot be cloned throws
			// NotSupportedException.
			if (x == null)
				return null;
			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
        /// <param name="x"></param>
		/// <param name="existingCopies"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so the map of existing copies goes down the graph; plain
			// ICloneable drops the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

        #region EntityBase Methods
		
		/// <summary>
		/// Performs a deep copy of the current <see cref="SyncMasterBase"/> 
		/// and its child properties.
		/// </summary>
		/// <returns>A new <see cref="SyncMaster"/> object that is a deep copy 
		/// of the current instance.</returns>
		public virtual SyncMaster DeepCopy()
		{
			return EntityHelper.Clone<SyncMaster>(this as SyncMaster);
		}
		
		#region Data Properties

		/// <summary>
		/// Cancels the current changes to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
            
			// CancelEdit runs first so an open transaction is closed; then the data goes back to
			// the accepted snapshot, or to a fresh Added holder if none exists.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as SyncMasterEntityData;
			}
			else
			{
                this.entityData = new SyncMasterEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{	
			// The snapshot is a clone, so later edits to entityData do not touch it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as SyncMasterEntityData;			
		}

		/// <summary>
		/// Determines whether the value of the specified column has changed.
		/// </summary>
		/// <param name="column"></param>
        /// <returns>true, if property value is changed; otherwise false.</returns>
        public bool IsPropertyChanged(SyncMasterColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case SyncMasterColumn.Id:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is still null.
					return !Object.Equals(this.entityData.Id, this._originalData.Id);
				case SyncMasterColumn.Fecha:
					// String and DateTime compare by value with != here, so two equal strings in
					// different instances count as unchanged.
					return this.entityData.Fecha != this._originalData.Fecha;
				case SyncMasterColumn.Operacion:
					return this.entityData.Operacion != this._originalData.Operacion;
				case SyncMasterColumn.IdTabla:
					return !Object.Equals(this.entityData.IdTabla, this._originalData.IdTabla);
				case SyncMasterColumn.IdUnico:
					return this.entityData.IdUnico != this._originalData.IdUnico;
				case SyncMasterColumn.Status:
					return !Object.Equals(this.entityData.Status, this._originalData.Status);
				case SyncMasterColumn.IdSysCentroProductivo:
					return !Object.Equals(this.entityData.IdSysCentroProductivo, this._originalData.IdSysCentroProductivo);
				default:
					return false;
			}
		}

		/// <summary>
		/// Indicates whether the Entity's data has been changed.
		/// </summary>
        /// <returns>true, if entity data is changed; otherwise false.</returns>
        public bool HasDataChanged()
		{
			// Stops at the first difference; like IsPropertyChanged it counts the entity as
			// changed with no snapshot from AcceptChanges.
			bool retVal = false;
			if (this._originalData == null)
				return true;
			retVal = retVal || !Object.Equals(this.entityData.Id, this._originalData.Id);
			retVal = retVal || this.entityData.Fecha != this._originalData.Fecha;
			retVal = retVal || this.entityData.Operacion != this._originalData.Operacion;
			retVal = retVal || !Object.Equals(this.entityData.IdTabla, this._originalData.IdTabla);
			retVal = retVal || this.entityData.IdUnico != this._originalData.IdUnico;
			retVal = retVal || !Object.Equals(this.entityData.Status, this._originalData.Status);
			retVal = retVal || !Object.Equals(this.entityData.IdSysCentroProductivo, this._originalData.IdSysCentroProductivo);
			return retVal;
		}

		/// <summary>
		/// Gets the original Entity
        /// </summary>
        /// <returns>A <see cref="SyncMaster"/> object.</returns>
        public SyncMaster GetOriginalEntity()
		{
			if(this._originalData != null)
				return SyncMasterBase.CreateSyncMaster(this._originalData.Fecha, this._originalData.Operacion, this._originalData.IdTabla, this._originalData.IdUnico, this._originalData.Status, this._originalData.IdSysCentroProductivo);
			else
				return (SyncMaster)this.Clone();
		}
		#endregion
        #region Equals

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to the current <see cref="object"/>.
        /// </summary>
        /// <param name="Object1">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
        /// <returns>true if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, false.</returns>
        public override bool Equals(object Object1)
		{
			// DBNull is treated like null so a value read from a data row never equals an entity.
			if(Object1 == null || Object1 == DBNull.Value)
				return false;
			if(Object1 is SyncMasterBase)
				return SyncMasterBase.ValueEquals(this, (SyncMasterBase)Object1);
			else
				return false;
		}
		/// <summary>
		/// Serves as a hash function for this instance.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Operacion or IdUnico set to null contributes zero. Because
			// XOR is used, two fields that share a hash cancel each other out.
			return 
				this.Id.GetHashCode() ^ 
				this.Fecha.GetHashCode() ^
				(this.Operacion == null ? 0 : this.Operacion.GetHashCode()) ^
				this.IdTabla.GetHashCode() ^
				(this.IdUnico == null ? 0 : this.IdUnico.GetHashCode()) ^
				this.Status.GetHashCode() ^
				this.IdSysCentroProductivo.GetHashCode();
		}
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> instances are considered equal.
		/// </summary>
        /// <param name="toObject">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
        /// <returns></returns>
        /// <remarks>
        /// The current instance and the specified parameter 'toObject' are considered equal 
        /// if all their property values are equal.
        /// </remarks>
        public virtual bool Equals(SyncMasterBase toObject)
		{
			if (toObject == null)
				return false;

			return SyncMasterBase.ValueEquals(this, toObject);
		}		

		/// <summary>
		/// Tests for value equality between the supplied <see cref="SyncMasterBase"/> object Values.
		/// </summary>
        /// <param name="Object1">The <see cref="SyncMasterBase"/> instance to check for equality.</param>
		/// <param name="Object2">The other <see cref="SyncMasterBase"/> to compare to.</param>
        /// <returns>true if the data on the two objects are considered equal; otherwise, false.</returns>
        /// <remarks>
        /// Two entity objects are considerd value equal if all its property values are equal.
        /// </remarks>
		public static bool ValueEquals(SyncMasterBase Object1, SyncMasterBase Object2)		
		{
			// check if both Objects1 are null
			if(Object1 == null && Object2 == null)
				return true;
			
			// check if either Objects are null and the other is not
			if(Object1 == null ^ Object2 == null)
				return false;

			bool retVal = true;

			// Every data field, Id included, must match; EntityState, related objects and child
			// collections are not compared.
			retVal = retVal && Object1.Id == Object2.Id;
			retVal = retVal && Object1.Fecha == Object2.Fecha;
			retVal = retVal && Object1.Operacion == Object2.Operacion;
			retVal = retVal && Object1.IdTabla == Object2.IdTabla;
			retVal = retVal && Object1.IdUnico == Object2.IdUnico;
			retVal = retVal && Object1.Status == Object2.Status;
			retVal = retVal && Object1.IdSysCentroProductivo == Object2.IdSysCentroProductivo;

			return retVal;
		}
        #endregion

        #endregion

        #region IComponent Members

        /// <summary>
        /// Gets an interface the component.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
		[SoapIgnore]
        public ISite Site
        {
            get { return this._site; }
            set { this._site = value; }
        }

		/// <summary>
		/// Represents the method that will handle the <see cref="SyncMasterBase.Disposed"/> event.
		/// </summary>
		[field:NonSerializedAttribute]
		public event EventHandler Disposed;

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs predefined actions when entity is no longer needed.
        /// </summary>
        public virtual void Dispose() 
        {		
            // The link to the parent collection is dropped before Disposed fires, so handlers no
            // longer see the entity as a member.
            parentCollection = null;

            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Raises the <see cref="Disposed"/> event when called with
        /// <paramref name="disposing"/> set to true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Notify the listeners that this object
                // has been disposed.
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);

            }
        }
        #endregion

        #endregion

		#region Properties

		#region Data Properties

		/// <summary>
		/// Gets or sets the Id property.
		/// </summary>
		[ReadOnlyAttribute(false)]
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 Id
		{
			get
			{
				return this.entityData.Id;
			}
			
			set
			{
				// Setting the same value again returns early, so no events fire and the state
				// stays Unchanged.
				if (this.entityData.Id == value)
					return;
				
				// The old value is passed to ColumnChanging and the new one to ColumnChanged, so
				// handlers can see both sides of the change.
				OnColumnChanging(SyncMasterColumn.Id, this.entityData.Id);
				this.entityData.Id = value;
				// The key is updated as well; the key's setter writes back to this property, and
				// the equality check above stops that from recursing.
				this.EntityId.Id = value;
				// Added and Deleted states are left alone; only an Unchanged entity moves to
				// Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		/// <summary>
		/// Gets or sets the Fecha property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime Fecha
		{
			get
			{
				return this.entityData.Fecha;
			}
			
			set
			{
				if (this.entityData.Fecha == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.Fecha, this.entityData.Fecha);
				this.entityData.Fecha = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.Fecha, this.entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}

		/// <summary>
		/// Gets or sets the Operacion property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.String Operacion
		{
			get
			{
				return this.entityData.Operacion;
			}
			
			set
			{
				// Compared by string value; a change from null to empty still counts as a change.
				if (this.entityData.Operacion == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.Operacion, this.entityData.Operacion);
				this.entityData.Operacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.Operacion, this.entityData.Operacion);
				OnPropertyChanged("Operacion");
			}
		}

		/// <summary>
		/// Gets or sets the IdTabla property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdTabla
		{
			get
			{
				return this.entityData.IdTabla;
			}
			
			set
			{
				if (this.entityData.IdTabla == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.IdTabla, this.entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}

		/// <summary>
		/// Gets or sets the IdUnico property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdUnico
		{
			get
			{
				return this.entityData.IdUnico;
			}
			
			set
			{
				if (this.entityData.IdUnico == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.IdUnico, this.entityData.IdUnico);
				this.entityData.IdUnico = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.IdUnico, this.entityData.IdUnico);
				OnPropertyChanged("IdUnico");
			}
		}

		/// <summary>
		/// Gets or sets the Status property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int16 Status
		{
			get
			{
				return this.entityData.Status;
			}
			
			set
			{
				if (this.entityData.Status == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.Status, this.entityData.Status);
				this.entityData.Status = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.Status, this.entityData.Status);
				OnPropertyChanged("Status");
			}
		}

		/// <summary>
		/// Gets or sets the IdSysCentroProductivo property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdSysCentroProductivo
		{
			get
			{
				return this.entityData.IdSysCentroProductivo;
			}
			
			set
			{
				if (this.entityData.IdSysCentroProductivo == value)
					return;
				
				OnColumnChanging(SyncMasterColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				this.entityData.IdSysCentroProductivo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SyncMasterColumn.IdSysCentroProductivo, this.entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion

		#region EntityId Property
		/// <summary>
		/// Gets/Sets the underlying <see cref="SyncMasterKey"/> instance that 
		/// uniquely identifies this entity.
		/// </summary>
        [XmlIgnore]
		public virtual SyncMasterKey EntityId
		{
			get
			{
				if ( this._entityId == null )
				{
					// The key starts from the current Id, and later Id changes are pushed into it
					// by the Id setter.
					this._entityId = new SyncMasterKey(this);
				}
					
				return this._entityId; 
			}
				
			set
			{	
				if ( value != null )
				{
					// The key is bound to this entity, so setting the key's Id afterwards also
					// changes this entity's Id.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion			

		#region EntityState Property
		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> of this entity instance.
		/// </summary>
		/// <value>The state.</value>
		[Browsable(false)]
        [XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
                // The state lives in the data holder, so backup, cancel and clone carry it with
                // the field values.
                return this.entityData.EntityState;
			}
			
			set
			{
                this.entityData.EntityState = value;
			}
		}
		#endregion	
		
		#region EntityTrackingKey Property
		/// <summary>
		/// Returns a string that uniquely identifies this entity instance.
		/// </summary>
        /// <value>The entity tracking key.</value>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("SyncMaster").Append("|").Append( this.Id.ToString()).ToString();

				return this.entityTrackingKey;
			}
			
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region GetPropertyValue and SetPropertyValue

		#endregion
		#region ToString Method

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Placeholder 8 is the runtime type and 7 a newline, so the output puts the type name
			// first and then one field per line.
			return string.Format( System.Globalization.CultureInfo.InvariantCulture, 
				"{8}{7}- Id: {0}{7}- Fecha: {1}{7}- Operacion: {2}{7}- IdTabla: {3}{7}- IdUnico: {4}{7}- Status: {5}{7}- IdSysCentroProductivo: {6}{7}", this.Id, this.Fecha, this.Operacion, this.IdTabla, this.IdUnico, this.Status, this.IdSysCentroProductivo, System.Environment.NewLine, this.GetType() );
		}		
		#endregion

		#region PrimaryKey Property

		#endregion

		#region TableName Property
		/// <summary>
		/// Returns the database table name associated with this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "SyncMaster"; }
		}
		#endregion
		
		#region TableColumns Property
		/// <summary>
		/// Returns the database table columns.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array each time, so callers may change it without touching the entity; the
				// order matches the columns of the SyncMaster table.
				return new string[]
				{
					"Id","Fecha","Operacion","IdTabla","IdUnico","Status","IdSysCentroProductivo"
				};
			}
		}
		#endregion

		#region Source Objects
		/// <summary>
		/// Gets or sets the associated <see cref="CentrosProductivos"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore(), Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get
			{
				return this.entityData.IdSysCentroProductivoSource;
			}
			
			set
			{
				this.entityData.IdSysCentroProductivoSource = value;
			}
		}
		/// <summary>
		/// Gets or sets the associated <see cref="Tabla"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore(), Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get
			{
				return this.entityData.IdTablaSource;
			}
			
			set
			{
				this.entityData.IdTablaSource = value;
			}
		}
		#endregion

		#region Child Objects
		/// <summary>
		/// Gets the <see cref="SyncErrorCollection" /> collection of loaded
		/// <see cref="SyncError" /> objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SyncError> SyncErrorCollection
		{
			get
			{
				return this.entityData.SyncErrorCollection;
			}
			
			set
			{
				this.entityData.SyncErrorCollection = value;
			}
		}
		#endregion

		#region Source Methods
		#endregion

		#endregion


        #region Validation Rules
        /// <summary>
        /// Add Business Rules for each property
        /// </summary>
        /// <remarks>
        /// This method should be overridden from its base
        /// class to customize your validation rules.
        /// </remarks>
        protected override void AddValidationRules()
        {
			// Operacion must be non-null and at most 50 characters; IdUnico must be non-null.
			// Empty strings pass the NotNull rule.
			this.ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("Operacion", "Operacion") );
			this.ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Operacion", "Operacion", 50));
			this.ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("IdUnico", "Id Unico") );

            // A static event, so a handler added once applies to every SyncMaster instance.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }

        #endregion Validation Rules

		#region OnXX Methods

        /// <summary>
        /// Occurs when the <see cref="CancelAddNew"/> event is raised.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Occurs when the <see cref="ColumnChanging" /> event is raised.
		/// </summary>
		/// <param name="column">A value of the <see cref="SyncMasterColumn" /> enum.</param>
		public virtual void OnColumnChanging(SyncMasterColumn column)
		{
			this.OnColumnChanging(column, null);
		}			

		/// <summary>
		///  Occurs when the <see cref="ColumnChanged" /> event is raised.
		/// </summary>
		/// <param name="column">A value of the <see cref="SyncMasterColumn" /> enum.</param>
		public virtual void OnColumnChanged(SyncMasterColumn column)
		{
			this.OnColumnChanged(column, null);
		}		
		
		/// <summary>
		/// Occurs when the <see cref="ColumnChanging" /> event is raised.
		/// </summary>
		/// <param name="column">A value of the <see cref="SyncMasterColumn" /> enum.</param>
        /// <param name="value">The new column value.</param>
        public virtual void OnColumnChanging(SyncMasterColumn column, object value)
		{
			if ( !this.SuppressEntityEvents)
			{
				SyncMasterEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new SyncMasterEventArgs(column, value));
				}
			}
		}			

		/// <summary>
		///  Occurs when the <see cref="ColumnChanged" /> event is raised.
		/// </summary>
		/// <param name="column">A value of the <see cref="SyncMasterColumn" /> enum.</param>
        /// <param name="value">The new column value.</param>
        public virtual void OnColumnChanged(SyncMasterColumn column, object value)
		{
			if ( !this.SuppressEntityEvents)
			{
				SyncMasterEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new SyncMasterEventArgs(column, value));
				}

				// The parent is told only after the ColumnChanged handlers have run, and not at
				// all while events are suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		#region Data Properties

		#region OriginalData Property

        /// <summary>
        /// Gets original data of this entity instance.
        /// </summary>
        /// <value>The original data.</value>
        [Browsable(false)]
		public SyncMasterEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion    
		
		#region IsInternal Property
		/// <summary>
		/// Indicates if the provider generated this object internally.
		/// </summary>
		/// <value>
		/// <c>true</c>, if generated interally; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#endregion


		#region SyncMasterEntityData class
	    /// <summary>
	    /// This class is used to represent a SyncMaster Entity using
        /// binding support so it can be easily used in multiple user
        /// interface scenarios.
    	/// </summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)] 
	    public class SyncMasterEntityData : System.ICloneable, ICloneableEx
		{
			#region Entity State

			////<summary>
            /// Indicates state of the entity.
            ///</summary>
			private EntityState currentEntityState=EntityState.Added;

            /// <summary>
            /// Gets or sets the state of this entity.
            /// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState=value; }
			}
			#endregion

			#region EntityData Properties
			
		 	public Int64 Id;
		 	public System.DateTime Fecha = System.DateTime.MinValue;
		 	public System.String Operacion = string.Empty;
		 	public Int32 IdTabla = (int)0;
		 	public System.String IdUnico = string.Empty;
		 	public Int16 Status = (short)0;
		 	public Int32 IdSysCentroProductivo = (int)0;

			private CentrosProductivos _idSysCentroProductivoSource=null;
			private Tabla _idTablaSource=null;
			
			[Browsable(false), XmlIgnore()]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get { return this._idSysCentroProductivoSource; }
				set { this._idSysCentroProductivoSource = value; }
			}

			[Browsable(false), XmlIgnore()]
			public virtual Tabla IdTablaSource
			{
				get { return this._idTablaSource; }
				set { this._idTablaSource = value; }
			}
			#endregion

			#region Source/Child Properties
			private TList<SyncError> _syncErrorIdSyncMaster;

			public TList<SyncError> SyncErrorCollection
			{
				get
				{
					// Created on first read, so reading the collection never returns null, even
					// after it has been set to null.
					if (this._syncErrorIdSyncMaster == null)
					{
						this._syncErrorIdSyncMaster = new TList<SyncError>();
					}
					return _syncErrorIdSyncMaster;
				}
				set { this._syncErrorIdSyncMaster = value; }
			}
			#endregion

            #region ICloneable Members

            /// <summary>
            /// Create a clone of this instance.
            /// </summary>
            /// <returns>A new clone of this instance</returns>            
            public object Clone()
            {
                SyncMasterEntityData _tmp = new SyncMasterEntityData();
				_tmp.Id = this.Id;
				_tmp.Fecha = this.Fecha;
				_tmp.Operacion = this.Operacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdUnico = this.IdUnico;
				_tmp.Status = this.Status;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;

				// Related objects are cloned with plain ICloneable, so shared references inside
				// them are not kept shared.
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = SyncMasterBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;

				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = SyncMasterBase.MakeCopyOf(this.IdTablaSource) as Tabla;
                // Deep Loaded Property 
				if (this._syncErrorIdSyncMaster != null)
					_tmp.SyncErrorCollection = (TList<SyncError>)SyncMasterBase.MakeCopyOf(this.SyncErrorCollection);

				_tmp.EntityState = this.EntityState;
                return _tmp;
            }

            /// <summary>
            /// For internal use only.
            /// </summary>
            /// <param name="existingCopies"></param>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					

				SyncMasterEntityData _tmp = new SyncMasterEntityData();
				_tmp.Id = this.Id;
				_tmp.Fecha = this.Fecha;
				_tmp.Operacion = this.Operacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdUnico = this.IdUnico;
				_tmp.Status = this.Status;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;

				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = SyncMasterBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;


				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = SyncMasterBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;


                // Deep Loaded Property 
				_tmp.SyncErrorCollection = (TList<SyncError>)SyncMasterBase.MakeCopyOf(this.SyncErrorCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
            #endregion

		}
		#endregion
	}
	
	#region SyncMasterEventArgs class
	/// <summary>
	/// SyncMaster event argument class.
	/// </summary>
	public class SyncMasterEventArgs : System.EventArgs
	{
		private SyncMasterColumn column;
		private object value;

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncMasterEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
		public SyncMasterEventArgs(SyncMasterColumn column)
		{
			this.column = column;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncMasterEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public SyncMasterEventArgs(SyncMasterColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

        /// <summary>
        /// Gets the column.
        /// </summary>
        /// <value>The column.</value>
        public SyncMasterColumn Column {  get {return this.column;}  }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public object Value {  get {return this.value;}}
    }
	#endregion

	#region SyncMasterComparer class
	/// <summary>
	/// This class is a comparer for <see cref="SyncMaster"/> objects.
	/// </summary>
	public class SyncMasterComparer : System.Collections.Generic.IComparer<SyncMaster>
	{
		private SyncMasterColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterComparer"/> class.
		/// </summary>
		public SyncMasterComparer()
		{
			this.whichComparison = (SyncMasterColumn)Enum.GetValues(typeof(SyncMasterColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterComparer"/> class.
		/// </summary>
        /// <param name="column">A value in the <see cref="SyncMasterColumn"/> enum.</param>
        public SyncMasterComparer(SyncMasterColumn column)
		{
			this.whichComparison = column;
		}

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="a">The first <see cref="SyncMaster"/>.</param>
        /// <param name="b">The second <see cref="SyncMaster"/>.</param>
        /// <returns>True if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(SyncMaster a, SyncMaster b)
        {
            // Equality here means equal in the chosen column only, not equal in all values.
            return (this.Compare(a,b) == 0);
        }

        /// <summary>
        /// Gets the hash code for the specified object.
        /// </summary>
        /// <param name="entity">The <see cref="SyncMaster"/>.</param>
        /// <returns>The hash code.</returns>
        public int GetHashCode(SyncMaster entity)
        {
            // Uses the entity's all-field hash, which does not match the column-only Equals above.
            return entity.GetHashCode();
        }

		/// <summary>
		/// Compares two <see cref="SyncMaster"/> instances.
		/// </summary>
		/// <param name="a">An instance of <see cref="SyncMaster"/> to compare with parameter b.</param>
		/// <param name="b">An instance of <see cref="SyncMaster"/> to compare with parameter a.</param>
		/// <returns></returns>
		public int Compare(SyncMaster a, SyncMaster b)
		{
			// Compares by the property whose name matches the column enum, so renaming a property
			// breaks the comparer.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}//Compare

        /// <summary>
        /// Gets or sets the <see cref="SyncMasterColumn"/> value indicating the column used for comparison.
        /// </summary>
        /// <value>The state of the comparison.</value>
        public SyncMasterColumn WhichComparison { get{ return this.whichComparison;}  set{ this.whichComparison = value;}}
		#endregion
	}
}
