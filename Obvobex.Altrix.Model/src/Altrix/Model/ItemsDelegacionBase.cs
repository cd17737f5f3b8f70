using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'ItemsDelegacion' table
	/// Change the access modifier to extend the functionality of this entity from outside this assembly
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ItemsDelegacionBase : EntityBase, IItemsDelegacion, IEntityId<ItemsDelegacionKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
	
		#region Variable Declarations
		/// <summary>
		/// Current values; property getters and setters read and write only this object.
		/// </summary>
		private ItemsDelegacionBase.ItemsDelegacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it is null until then, and the change-check methods
		/// then count the entity as changed.
		/// </summary>
		private ItemsDelegacionBase.ItemsDelegacionEntityData _originalData;
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit.
        /// </summary>
        private ItemsDelegacionBase.ItemsDelegacionEntityData backupData;
        /// <summary>
        /// Built lazily from the id on first read and cached, so a later id change does not alter
        /// it.
        /// </summary>
        private string entityTrackingKey;
		[NonSerialized]
		private TList<ItemsDelegacion> parentCollection;
		/// <summary>
		/// True while a binding edit is open; it also stops parent-collection change notices.
		/// </summary>
		private bool inTxn = false;
		private ItemsDelegacionKey _entityId;
		
		#endregion

		#region Valiation Rules
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// The fields are checked by name, so renaming IdDocumento needs these rule arguments
			// renamed too.
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("IdDocumento", "Id Documento"));
			
			// A limit of 30 characters for IdDocumento.
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			
			
			// Static event: a handler added here adds rules to every instance of this type built
			// afterwards, not only to one entity.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region ItemsDelegacionEntityData class
		/// <summary>
		/// This is the one object that contains all the public entity column's data
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ItemsDelegacionEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Member variable for entity data property 'IdSysItemDelegacion'.
			/// </summary>
			public long IdSysItemDelegacion;
			
			/// <summary>
			/// Member variable for entity data property 'IdSysDelegacion'.
			/// </summary>
			public int IdSysDelegacion = 0;
			
			/// <summary>
			/// Member variable for entity data property 'IdTabla'.
			/// </summary>
			public int IdTabla = 0;
			
			/// <summary>
			/// Member variable for entity data property 'IdDocumento'.
			/// </summary>
			public string IdDocumento = string.Empty;
			
			/// <summary>
			/// Member variable for entity data property 'IdSysCentroProductivo'.
			/// </summary>
			public Nullable<int> IdSysCentroProductivo = null;
			
			/// <summary>
			/// Member variable for entity data property 'Porcentaje'.
			/// </summary>
			public Nullable<decimal> Porcentaje = null;
			/// <summary>
			/// New data objects start as Added until a load or AcceptChanges says otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion 
			
			#region Source Properties
			private CentrosProductivos _idSysCentroProductivoSource = null;
			/// <summary>
			/// Gets or sets the source <see cref="CentrosProductivos"/> instance for the IdSysCentroProductivo field.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get {return _idSysCentroProductivoSource;}
				set {_idSysCentroProductivoSource = value;}
			}
			
			private Tabla _idTablaSource = null;
			/// <summary>
			/// Gets or sets the source <see cref="Tabla"/> instance for the IdTabla field.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get {return _idTablaSource;}
				set {_idTablaSource = value;}
			}
			#endregion
			
			/// <summary>
			/// Source entities are copied too, so the clone does not share related objects with
			/// this one.
			/// </summary>
			public object Clone()
			{
				ItemsDelegacionBase.ItemsDelegacionEntityData _tmp = new ItemsDelegacionBase.ItemsDelegacionEntityData();
				
				_tmp.IdSysItemDelegacion = this.IdSysItemDelegacion;
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_tmp.Porcentaje = this.Porcentaje;
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Tabla;
				// The state is copied so a restored backup keeps the state it had at BeginEdit.
				_tmp.EntityState = this.EntityState;	
				return _tmp;
			}
			
			/// <summary>
			/// existingCopies maps originals to their copies, so an object reached twice is copied
			/// once and reference cycles end.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();

				ItemsDelegacionBase.ItemsDelegacionEntityData _tmp = new ItemsDelegacionBase.ItemsDelegacionEntityData();
				
				_tmp.IdSysItemDelegacion = this.IdSysItemDelegacion;
				_tmp.IdSysDelegacion = this.IdSysDelegacion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				_tmp.Porcentaje = this.Porcentaje;
				// A related entity already in the map reuses its copy; otherwise a new copy is
				// made, or null is kept for a null source.
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				_tmp.EntityState = this.EntityState;	
				return _tmp;
			}
			
			///<summary>
			/// Returns the current Obvobex.Altrix.Model EntityState which tracks the state of the entity data. Ie changed,added,deleted,unchanged
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
        #endregion

		#region Events
        /// <summary>
        /// Handlers are not serialized, so a deserialized entity has no subscribers.
        /// </summary>
        [field:NonSerialized]
        /// <summary>
        /// Notifies when the change state of the column data
        /// </summary>
        public event ItemsDelegacionEventHandler ColumnChanging;
        [field:NonSerialized]
        /// <summary>
        /// Notifies when the change state of the column data
        /// </summary>
        public event ItemsDelegacionEventHandler ColumnChanged;
        [field:NonSerialized]
		/// <summary>
		/// Notifies when the begin edit has been cancelled
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;
        		
        #region OnColumnChanging Methods
		
        /// <summary>
        /// Raises the column changing event for the given column
        /// </summary>
        /// <param name="column">The column name</param>
        public virtual void OnColumnChanging(ItemsDelegacionColumn column)
        {
			this.OnColumnChanging(column, null);
		}
		
        /// <summary>
        /// Raises the column changed event for the given column
        /// </summary>
        /// <param name="column">The column name</param>
        public virtual void OnColumnChanged(ItemsDelegacionColumn column)
        {
			this.OnColumnChanged(column, null);
		}

		
		/// <summary>
		/// Raises the Change event for the given column
		/// </summary>
		/// <param name="column">The changing column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ItemsDelegacionColumn column, object value)
		{
			 // Copy sets SuppressEntityEvents while filling a new object so that handlers and
			 // parent lists are not notified.
			 if(!SuppressEntityEvents)
			 {
				ItemsDelegacionEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ItemsDelegacionEventArgs(column, value));
				}
			 }
		}
		
        /// <summary>
        /// Raises the column changed event for the given column
        /// </summary>
        /// <param name="column">The changed column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ItemsDelegacionColumn column, object value)
		{
			 if(!SuppressEntityEvents)
			 {
				ItemsDelegacionEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ItemsDelegacionEventArgs(column, value));
				}
				// The parent list is notified only after the column handlers have run.
				this.OnEntityChanged();
			 }
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notices are held back during a binding edit so that the grid sees one change, at
			// EndEdit or CancelEdit.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ItemsDelegacion);
			}
		}
		#endregion
		
		#region On BeginEdit / CancelEdit / EndEdit

		/// <summary>
		/// Replaces the EndEdit method in order to handle the AddNew pattern correctly.
		/// </summary>
		/// <remarks>If this object is being managed in a collection which assigns the AddNew pattern, and this method has the add new
		/// semantics of the EndEdit method, it stops managing this object.</remarks>
        void IEditableObject.EndEdit()
        {
            if ( inTxn )
			{
				
				// Ending the edit discards the backup, so the edits can no longer be undone by
				// CancelEdit.
				backupData = null;
				
				// The state changes only if the entity is dirty; an edit that left the entity
				// clean keeps its old state.
				if ( this.IsDirty )
				{
					// A row that a binding list added stays Added even though its fields were
					// filled in during the edit.
					if ( this.bindingIsNew )
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Reset even when the entity is not dirty, so a later CancelEdit never removes a
				// row that has already been committed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// Notifies when the begin edit has been cancelled
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
      
        /// <summary>
        /// Raises the CancelAddNew event. iF it is bound, then the item is removed from the grid.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                ItemsDelegacionBase.CancelAddNewEventHandler handler = CancelAddNew;
                if (null != handler)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// Replaces the CancelEdit() method in order to handle the AddNew pattern correctly.
        /// </summary>
		/// <remarks>If this object is being managed in a collection which assigns hte AddNew pattern, 
		/// it removes this instance from the collection if the <see cref="IEditableObject.EndEdit"/> method has not yet been invoked.</remarks>
        void IEditableObject.CancelEdit()
        {
            // Does nothing outside an edit, so repeated calls are harmless.
            if ( inTxn )
            {
                // Restores the snapshot from BeginEdit; this includes its EntityState, because the
                // state lives in the data object.
                entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added by the binding list and cancelled before EndEdit is taken out of its
				// parent collection.
				if ( this.bindingIsNew )
				{
					if (parentCollection != null) 
					{
						parentCollection.Remove((ItemsDelegacion)(object)this);
					}
				}			
            }
        }
        
        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot, as data binding can call BeginEdit
            // more than once.
            if ( !inTxn )
            {
                // Cloning, not a reference, keeps the snapshot apart from later property writes.
                backupData = entityData.Clone() as ItemsDelegacionBase.ItemsDelegacionEntityData;
                inTxn = true;
            }
        }		
        #endregion
        #endregion

		#region Constructors
		
        /// <summary>
        /// Creates a new <b>ItemsDelegacionBase</b> instance.
        /// </summary>
		public ItemsDelegacionBase()
		{
			entityData = new ItemsDelegacionBase.ItemsDelegacionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Allows you to specify all mandatory column's values
		/// </summary>
		public ItemsDelegacionBase(int _idSysDelegacion, int _idTabla, string _idDocumento, Nullable<int> _idSysCentroProductivo, Nullable<decimal> _porcentaje)
		{
			entityData = new ItemsDelegacionBase.ItemsDelegacionEntityData();
			backupData = null;
			
			// Set through the properties, so change events and the changing state run; with no
			// handlers attached the entity simply stays Added.
			this.IdSysDelegacion = _idSysDelegacion;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
			this.Porcentaje = _porcentaje;
		}
		
		/// <summary>
		/// Creates an instance of a ItemsDelegacion class 
		/// </summary>
		/// <param name="_idSysDelegacion">-</param>
		/// <param name="_idTabla">-</param>
		/// <param name="_idDocumento">-</param>
		/// <param name="_idSysCentroProductivo">-</param>
		/// <param name="_porcentaje">-</param>
		public static ItemsDelegacion CreateItemsDelegacion(int _idSysDelegacion, int _idTabla, string _idDocumento, Nullable<int> _idSysCentroProductivo, Nullable<decimal> _porcentaje)
		{
			ItemsDelegacion newInstance = new ItemsDelegacion();
			newInstance.IdSysDelegacion = _idSysDelegacion;
			newInstance.IdTabla = _idTabla;
			newInstance.IdDocumento = _idDocumento;
			newInstance.IdSysCentroProductivo = _idSysCentroProductivo;
			newInstance.Porcentaje = _porcentaje;
			return newInstance;
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		///	This Property is used when to update the Identity column in collection.
		/// </summary>
		[ReadOnly(false), Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysItemDelegacion
		{
			get{ return entityData.IdSysItemDelegacion; }
			set
			{
				// Assigning the same value raises no events and leaves the state unchanged.
				if ( entityData.IdSysItemDelegacion == value )
					return;

				// The changing event receives the old value; the changed event below receives the
				// new one.
				OnColumnChanging(ItemsDelegacionColumn.IdSysItemDelegacion, entityData.IdSysItemDelegacion);	
				entityData.IdSysItemDelegacion = value;
				// Keeps the cached key in step with the identity value, for example after an
				// insert returns the new id.
				EntityId.IdSysItemDelegacion = value;
				
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a field is set.
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.IdSysItemDelegacion, entityData.IdSysItemDelegacion);
				OnPropertyChanged("IdSysItemDelegacion");
			}
		}
		/// <summary>
		///	The property represents the value of the corresponding underlying database column "dbo.ItemsDelegacion.IdSysDelegacion".
		/// </summary>
		[Description("")]	
		[Bindable(BindableSupport.Yes)]		
		public virtual int IdSysDelegacion
		{
			get
			{
				return entityData.IdSysDelegacion; 
			}
			set
			{
				if ( entityData.IdSysDelegacion == value )
					return;

				OnColumnChanging(ItemsDelegacionColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				entityData.IdSysDelegacion = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.IdSysDelegacion, entityData.IdSysDelegacion);
				OnPropertyChanged("IdSysDelegacion");
			}
		} // End IdSysDelegacion
		
		
		/// <summary>
		///	The property represents the value of the corresponding underlying database column "dbo.ItemsDelegacion.IdTabla".
		/// </summary>
		[Description("")]	
		[Bindable(BindableSupport.Yes)]		
		public virtual int IdTabla
		{
			get
			{
				return entityData.IdTabla; 
			}
			set
			{
				if ( entityData.IdTabla == value )
					return;

				OnColumnChanging(ItemsDelegacionColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		} // End IdTabla
		
		
		/// <summary>
		///	The property represents the value of the corresponding underlying database column "dbo.ItemsDelegacion.IdDocumento".
		/// </summary>
		[Description("")]	
		[Bindable(BindableSupport.Yes)]		
		public virtual string IdDocumento
		{
			get
			{
				return entityData.IdDocumento; 
			}
			set
			{
				// Ordinal string compare; a change in case alone counts as a change.
				if ( entityData.IdDocumento == value )
					return;

				OnColumnChanging(ItemsDelegacionColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		} // End IdDocumento
		
		
		/// <summary>
		///	The property represents the value of the corresponding underlying database column "dbo.ItemsDelegacion.IdSysCentroProductivo".
		/// </summary>
		[Description("")]	
		[Bindable(BindableSupport.Yes)]		
		public virtual Nullable<int> IdSysCentroProductivo
		{
			get
			{
				return entityData.IdSysCentroProductivo; 
			}
			set
			{
				if ( entityData.IdSysCentroProductivo == value )
					return;

				OnColumnChanging(ItemsDelegacionColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		} // End IdSysCentroProductivo
		
		
		/// <summary>
		///	The property represents the value of the corresponding underlying database column "dbo.ItemsDelegacion.Porcentaje".
		/// </summary>
		[Description("")]	
		[Bindable(BindableSupport.Yes)]		
		public virtual Nullable<decimal> Porcentaje
		{
			get
			{
				return entityData.Porcentaje; 
			}
			set
			{
				// For nullable values, == is true when both are null and false when only one is,
				// so null to 0 counts as a change.
				if ( entityData.Porcentaje == value )
					return;

				OnColumnChanging(ItemsDelegacionColumn.Porcentaje, entityData.Porcentaje);
				entityData.Porcentaje = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ItemsDelegacionColumn.Porcentaje, entityData.Porcentaje);
				OnPropertyChanged("Porcentaje");
			}
		} // End Porcentaje
		

		/// <summary>
		/// Provides a reference to the associated entity: <see cref='Obvobex.Altrix.Model.CentrosProductivos'/> instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			// Stored in the data object, so BeginEdit and CancelEdit snapshots include the related
			// entity as well.
			get{ return entityData.IdSysCentroProductivoSource; }
			set{ entityData.IdSysCentroProductivoSource = value; }
		}		
		
		/// <summary>
		/// Provides a reference to the associated entity: <see cref='Obvobex.Altrix.Model.Tabla'/> instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get{ return entityData.IdTablaSource; }
			set{ entityData.IdTablaSource = value; }
		}		

		#endregion

		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ItemsDelegacion"; }
		}
		
		/// <summary>
		///		The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order matches the column order used for this table; keep it in step with the
				// column enum.
				return new string[] {"IdSysItemDelegacion", "IdSysDelegacion", "IdTabla", "IdDocumento", "IdSysCentroProductivo", "Porcentaje"};
			}
		}
		#endregion

		#region Public Methods

		///<summary>
		/// Gets how many changes have been made since AcceptChanges was last called
		///</summary>
		///<returns>Returns true if any significant change has been made to the data, else it return false.</returns>
		public bool IsPropertyChanged(ItemsDelegacionColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, because _originalData
			// is still null.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ItemsDelegacionColumn.IdSysItemDelegacion:
					return !(entityData.IdSysItemDelegacion == this._originalData.IdSysItemDelegacion);
				case ItemsDelegacionColumn.IdSysDelegacion:
					return !(entityData.IdSysDelegacion == this._originalData.IdSysDelegacion);
				case ItemsDelegacionColumn.IdTabla:
					return !(entityData.IdTabla == this._originalData.IdTabla);
				case ItemsDelegacionColumn.IdDocumento:
					return !(entityData.IdDocumento == this._originalData.IdDocumento);
				case ItemsDelegacionColumn.IdSysCentroProductivo:
					return !(entityData.IdSysCentroProductivo == this._originalData.IdSysCentroProductivo);
				case ItemsDelegacionColumn.Porcentaje:
					return !(entityData.Porcentaje == this._originalData.Porcentaje);
				// Columns not listed are reported as unchanged.
				default:
					return false;
			}
		}
		#endregion

		#region Misc Methods

		/// <summary>
		/// Gets whether of not the data has been changed by checking all Columns if one has changed
		/// </summary>
		/// <returns>Returns True if any column in the entity data has been changed, else it retruns False</returns>
		public bool HasDataChanged()
		{
			// The || chain stops at the first difference; counts the entity as changed like
			// IsPropertyChanged when no snapshot exists.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			hasDataChanged = hasDataChanged || !(entityData.IdSysItemDelegacion == this._originalData.IdSysItemDelegacion);
			hasDataChanged = hasDataChanged || !(entityData.IdSysDelegacion == this._originalData.IdSysDelegacion);
			hasDataChanged = hasDataChanged || !(entityData.IdTabla == this._originalData.IdTabla);
			hasDataChanged = hasDataChanged || !(entityData.IdDocumento == this._originalData.IdDocumento);
			hasDataChanged = hasDataChanged || !(entityData.IdSysCentroProductivo == this._originalData.IdSysCentroProductivo);
			hasDataChanged = hasDataChanged || !(entityData.Porcentaje == this._originalData.Porcentaje);
			return hasDataChanged;
		}	
		
		/// <summary>
		/// Returns a typed ItemsDelegacion entity which represents the original state of this object.
		/// </summary>
		/// <returns>Read-only <see cref="ItemsDelegacion"/> instance.</returns>
		public ItemsDelegacion GetOriginalEntity()
		{
			// The rebuilt entity leaves out IdSysItemDelegacion and the related sources, and it
			// starts in the Added state.
			if (_originalData != null)
				return CreateItemsDelegacion(
					_originalData.IdSysDelegacion,
					_originalData.IdTabla,
					_originalData.IdDocumento,
					_originalData.IdSysCentroProductivo,
					_originalData.Porcentaje
				);
				
			// When no snapshot has been taken, the current values stand in for the original.
			return (ItemsDelegacion)this.Clone();
		}
        #endregion

		#region Methods
		
		/// <summary>
		/// Reverts all the changes made since the last call to <see cref="AcceptChanges()"/>.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open edit first, so a bound new row may be removed from its list before the
			// data is reset.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// Reverts to the last accepted snapshot, including its EntityState; with no
				// snapshot the entity becomes a blank Added one.
				this.entityData = this._originalData.Clone() as ItemsDelegacionBase.ItemsDelegacionEntityData;
			}
			else
			{
				this.entityData = new ItemsDelegacionBase.ItemsDelegacionEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object, or to a containing object.
		/// </summary>
		/// <remarks>Overrides BusinessBase.AcceptChanges() and keeps a copy of the current data as the original data.</remarks>
		public override void AcceptChanges()
		{
			// The base class is called first; the snapshot is taken afterwards so that it picks up
			// whatever state the base sets.
			base.AcceptChanges();
			_originalData = null;
			// A clone, not a reference, so later edits do not change the snapshot.
			_originalData = this.entityData.Clone() as ItemsDelegacionBase.ItemsDelegacionEntityData;
		}
		
		/// <summary>
		/// Returns a deep copy of this object
		/// </summary>
		public virtual ItemsDelegacion Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of this instance
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of this instance using the specified existing copies
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Perform a deep copy of this instance using the specified existing copies
		/// </summary>
		protected virtual ItemsDelegacion Copy(IDictionary existingCopies)
		{
			if ( null == existingCopies )
				existingCopies = new Hashtable();
				
			ItemsDelegacion copy = new ItemsDelegacion();
			// The copy is registered before its relations are copied, so a cycle that leads back
			// here gets this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Filling the copy through its setters would otherwise raise events and push the state
			// to Changed.
			copy.SuppressEntityEvents = true;
			
			copy.IdSysItemDelegacion = this.IdSysItemDelegacion;
			copy.IdSysDelegacion = this.IdSysDelegacion;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			copy.Porcentaje = this.Porcentaje;
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = ItemsDelegacionBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
			else
				copy.IdTablaSource = ItemsDelegacionBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			// Custom fields are copied by value through SetPropertyValue.
			foreach ( DictionaryEntry dEntry in this.CustomFields )
				copy.SetPropertyValue(dEntry.Key.ToString(), dEntry.Value);
			// Set last because the setters above may have changed the copy's state.
			copy.EntityState = this.EntityState;
			
			// Events are turned back on before returning, so the caller gets a copy that raises
			// events normally.
			copy.SuppressEntityEvents = false;
			return copy;
		} // End Copy.
		
		/// <summary>
		/// Returns a deep copy of the specified object.
		/// </summary>
		/// <param name="x">The Object to copy</param>
		/// <returns>A deep copy of the object</returns>
		public static object MakeCopyOf(object x)
		{
            // Only the ICloneable form is tried; shared references inside x are not reused.
            if (x == null)
                return null;
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Perform a deep copy of the specified object using a hash table mapping original objects to their existing copies
		/// </summary>
		/// <param name="x">The object to create a copy of</param>
		/// <param name="existingCopies">A list of existing copies</param>
		/// <returns>A deep copy of the specified object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            // The map-aware clone is preferred so that cycles and shared objects are kept; a plain
            // ICloneable falls back to Clone without the map.
            if (x == null)
                return null;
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
		/// Creates a deep copy of this object
		/// </summary>
		public virtual ItemsDelegacion DeepCopy() 
		{
			return EntityHelper.Clone<ItemsDelegacion>(this as ItemsDelegacion);
		}

		/// <summary>
		/// Gets the parent collection of type TList&lt;ItemsDelegacion&gt; that contains the current instance.
		/// </summary>
		/// <value>A reference to the parent collection.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;} 
			// Anything not of this list type sets the parent to null and stops collection notices.
			set {parentCollection = value as TList<ItemsDelegacion>;} 
		}
		
		#region IEntityId Interface
		/// <summary>
        /// Returns the primary key entity representing the current instance.
		/// </summary>
		[XmlIgnore]
		public virtual ItemsDelegacionKey EntityId
		{
			get
			{
				// Created lazily from the current id on first use.
				if( _entityId == null )
				{
					_entityId = new ItemsDelegacionKey(this);
				}
				return _entityId;
			}
			set
			{
				if( value != null )
				{
					// Ties the incoming key to this entity so that setting the id through the key
					// updates this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region IEntityKey Members

		
		///<summary>
		/// Returns the current Obvobex.Altrix.Model EntityState which tracks the state of the entity. Ie changed,added,deleted,unchanged
		///</summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{
			// The state lives in the data object, so swapping entityData also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Get or sets the entity tracking key value.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// Example: id 42 gives "ItemsDelegacion|42"; an entity read before its id is set
				// keeps "ItemsDelegacion|0".
				if ( null == entityTrackingKey )
					entityTrackingKey = new StringBuilder("ItemsDelegacion")
						.Append("|").Append(this.IdSysItemDelegacion.ToString()).ToString();
				return entityTrackingKey;
			}
			set 
			{
				// A null assignment is ignored rather than clearing the key, so the key can never
				// be reset to null.
				if ( null != value )
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Equality
		/// <summary>
		/// Determines whether the specified ItemsDelegacion instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first ItemsDelegacion to compare.</param>
		/// <param name="Object2">The second ItemsDelegacion to compare. </param>
		/// <returns>true if Object1 equals Object2; otherwise, false.</returns>
		public static bool ValueEquals(ItemsDelegacionBase Object1, ItemsDelegacionBase Object2)
		{
			///
			/// Two null objects are considered equal
			///
			if( Object1 == null && Object2 == null) return true;
			///
			/// If only one of them is null, then we return false
			///
			if ( (Object1 == null && Object2 != null) || (Object1 != null && Object2 == null) ) return false;
			
			bool result = true;
			result = result && (Object1.IdSysItemDelegacion == Object2.IdSysItemDelegacion);
			result = result && (Object1.IdSysDelegacion == Object2.IdSysDelegacion);
			result = result && (Object1.IdTabla == Object2.IdTabla);
			result = result && (Object1.IdDocumento == Object2.IdDocumento);
			// Nullable fields are equal when both have the same value or both are null; the XOR
			// rejects the case where only one is null.
			if (Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
				result = result && (Object1.IdSysCentroProductivo.Value == Object2.IdSysCentroProductivo.Value);
			else
				result = result && !(Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null);
			if (Object1.Porcentaje != null && Object2.Porcentaje != null)
				result = result && (Object1.Porcentaje.Value == Object2.Porcentaje.Value);
			else
				result = result && !(Object1.Porcentaje == null ^ Object2.Porcentaje == null);			

			return result;
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current ItemsDelegacion.
		/// </summary>
		/// <param name="Object1">The object to compare with the current ItemsDelegacion.</param>
		/// <returns>true, if Object1 equals this instance, false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ItemsDelegacionBase)
				return ItemsDelegacionBase.ValueEquals(this, (ItemsDelegacionBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Determines whether the specified ItemsDelegacionBase is equal to the current ItemsDelegacionBase.
		/// </summary>
		/// <param name="toObject">The ItemsDelegacionBase to compare with the current ItemsDelegacionBase.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(ItemsDelegacionBase toObject)
		{
			if (toObject == null)
				return false;
			return ItemsDelegacionBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// A hash function suitable for hashtable insertions, etc.
		/// </summary>
		/// <returns>System.Int32 containing the value representing the current ItemsDelegacionBase value;</returns>
		public override int GetHashCode()
		{ 
			// Uses the same fields as ValueEquals, so equal entities hash alike; a null
			// IdDocumento adds zero, and editing a field changes the hash while it is stored.
			return this.IdSysItemDelegacion.GetHashCode() ^ this.IdSysDelegacion.GetHashCode() ^ this.IdTabla.GetHashCode() ^ (this.IdDocumento == null ? 0 : this.IdDocumento.GetHashCode()) ^ (!this.IdSysCentroProductivo.HasValue ? String.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode() ^ (!this.Porcentaje.HasValue ? String.Empty : this.Porcentaje.ToString()).GetHashCode(); 
		}
		#endregion
		
		#region IDisposable Members
		[field:NonSerialized]
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="ItemsDelegacionBase.Dispose()">Dispose</see> method.
		/// </summary>
		public event EventHandler Disposed;	
		private ISite _site = null;	
		/// <summary>
		/// Provides the implementation of the <see cref="IDisposable.Dispose()">IDisposable.Dispose</see> interface.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list first, so Disposed handlers run with no further
			// collection notices.
			this.parentCollection = null;
			this.Dispose(true);
 			// Finalizer suppressed although no finalizer is shown here; it matters only if one is
 			// added.
 			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on the disposing path, not from a finalizer.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					 handler(this, EventArgs.Empty);
			}
		}

		#region ISite Members
		/// <summary>
        /// Provides support for <see cref="ISite"/> which provides design-time support.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get {return _site;}
			set {_site = value;}
		}		
		#endregion		
		#endregion

		#region String formatting methods
		/// <summary>
		/// Returns a string representation of the current instance. The format is implementation-defined.
		/// </summary>
		/// <returns>System.String containing the value(s) and string representation of the current ItemsDelegacionBase object</returns>
		/// <remarks>This method is implemented in the ItemsDelegacionBase class to output the data contained in all the columns and properties of the current instance.</remarks>
		public override string ToString()
		{
			// Argument 7 is the runtime type, printed first, and argument 6 is the line break
			// placed after each field.
			return String.Format(CultureInfo.InvariantCulture, "{7}{6}- IdSysItemDelegacion: {0}{6}- IdSysDelegacion: {1}{6}- IdTabla: {2}{6}- IdDocumento: {3}{6}- IdSysCentroProductivo: {4}{6}- Porcentaje: {5}{6}", this.IdSysItemDelegacion, this.IdSysDelegacion, this.IdTabla, this.IdDocumento, (!this.IdSysCentroProductivo.HasValue ? String.Empty : this.IdSysCentroProductivo.ToString()), (!this.Porcentaje.HasValue ? String.Empty : this.Porcentaje.ToString()), Environment.NewLine, GetType() ); 
		}
		#endregion


		#endregion

		#region Properties

        /// <summary>
        /// Holds the object data that is backed up when and entites EnBeginEdit method has been called.
        /// </summary>
		[Browsable(false)]
        public ItemsDelegacionBase.ItemsDelegacionEntityData OriginalData { get { return this._originalData; } }

		/// <summary>
		/// Gets a value indicating that this object was fetched by
		/// an IDataReader. This method should be used only by internal developers.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this type, whatever way the entity was loaded.
			get { return false; }
		}
		#endregion
	} // End Class
} // End namespace
