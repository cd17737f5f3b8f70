using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a EjercicioFiscal.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EjercicioFiscalBase : EntityBase, Obvobex.Altrix.Model.IEjercicioFiscal, Obvobex.Altrix.Model.IEntityId<EjercicioFiscalKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{		
		#region Variable Declarations

		/// <summary>
		/// Current field values; every property reads and writes through this object, so replacing
		/// it (CancelEdit, CancelChanges) swaps all values and the EntityState at once.
		/// </summary>
		private EjercicioFiscalEntityData entityData;
		/// <summary>
		/// Original value object
		/// <remarks>Used when cancelling changes</remarks>
		/// </summary>
		private EjercicioFiscalEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit; non-null only while inTxn is true.
		/// </summary>
		private EjercicioFiscalEntityData backupData;

		// Key Fields		
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized] private TList<EjercicioFiscal> parentCollection;
		
		// EntityId
		private EjercicioFiscalKey _entityId;
				
		/// <summary>
		/// Indicates whether the entity is busy within a transaction
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Backing field for IComponent.Site; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Event To Enable Descendants to Subscribe To Custom AddValidationRules 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		#region Events
		/// <summary>
		/// Occurs when a Property Value is Changing
		/// </summary>
		[field: NonSerialized]
		public event EjercicioFiscalEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when a Property Value is Changed
		/// </summary>
		[field: NonSerialized]
		public event EjercicioFiscalEventHandler ColumnChanged;
		#region AddNew Event
		/// <summary>
		/// Occurs when a row has been added and an event needs to be generated
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion	
		#endregion Events
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EjercicioFiscalBase class.
		/// </summary>
		public EjercicioFiscalBase()
		{
			// Data starts in EntityState.Added with MinValue dates and zero state, per the
			// EjercicioFiscalEntityData field initializers.
			entityData = new EjercicioFiscalEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the EjercicioFiscalBase class.
		/// </summary>
		public EjercicioFiscalBase(System.Int32 _ejercicioFiscal, System.DateTime _fechaInicioEjercicio, System.DateTime _fechaFinEjercicio, System.Int32 _estadoEjercicioFiscal)
		{
			entityData = new EjercicioFiscalEntityData();
			backupData = null;

			// Goes through the property setters, so ColumnChanging/ColumnChanged fire and EntityId
			// is created and synced; EntityState stays Added because the setters only promote
			// Unchanged to Changed.
			this.EjercicioFiscal = _ejercicioFiscal;
			this.FechaInicioEjercicio = _fechaInicioEjercicio;
			this.FechaFinEjercicio = _fechaFinEjercicio;
			this.EstadoEjercicioFiscal = _estadoEjercicioFiscal;
		}		

		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="EjercicioFiscal"/> object.
		/// </summary>
		public static EjercicioFiscal CreateEjercicioFiscal(int _ejercicioFiscal, System.DateTime _fechaInicioEjercicio, System.DateTime _fechaFinEjercicio, int _estadoEjercicioFiscal)
		{
			// Assigning through setters leaves the new entity in EntityState.Added;
			// GetOriginalEntity relies on this to rebuild an entity from original values.
			EjercicioFiscal newEjercicioFiscal = new EjercicioFiscal();
			newEjercicioFiscal.EjercicioFiscal = _ejercicioFiscal;
			newEjercicioFiscal.FechaInicioEjercicio = _fechaInicioEjercicio;
			newEjercicioFiscal.FechaFinEjercicio = _fechaFinEjercicio;
			newEjercicioFiscal.EstadoEjercicioFiscal = _estadoEjercicioFiscal;
			return newEjercicioFiscal;
		}
		
		#endregion Factory Methods

		#region Properties
		
		#region EjercicioFiscal

		/// <summary>
		/// The ejercicio fiscal.
		/// 		/// <remarks>This is the key field.</remarks>
		///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 EjercicioFiscal
		{
			get { return entityData.EjercicioFiscal; }

			set 
			{
				// Setting the same value is a no-op: no events and no state change.
				if (entityData.EjercicioFiscal == value) return;

				// The changing event receives the old value; the changed event below receives the
				// new one.
				OnColumnChanging(EjercicioFiscalColumn.EjercicioFiscal, this.entityData.EjercicioFiscal);
				entityData.EjercicioFiscal = value;
			// to update EntityId property
			this.EntityId.EjercicioFiscal = value;
	
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when edited.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(EjercicioFiscalColumn.EjercicioFiscal, entityData.EjercicioFiscal);
				OnPropertyChanged("EjercicioFiscal");
			}
		}
		
		/// <summary>
		/// Represents the original value of the <see cref="EjercicioFiscal"/> property. Typically used by external applications when needing to reference the original value instead of the current value.
		/// 		/// <remarks>This is the key field.</remarks>
		///	</summary>
		[Browsable(false)]		
		public virtual System.Int32 OriginalEjercicioFiscal
		{
			get { return entityData.OriginalEjercicioFiscal; }
			// Plain store with no events or state change; Copy uses it to carry the original key
			// across.
			set { entityData.OriginalEjercicioFiscal = value; }
		}
		#endregion EjercicioFiscal
		#region FechaInicioEjercicio

		/// <summary>
		/// The fecha inicio ejercicio.
		/// 	///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime FechaInicioEjercicio
		{
			get { return entityData.FechaInicioEjercicio; }

			set 
			{
				if (entityData.FechaInicioEjercicio == value) return;

				OnColumnChanging(EjercicioFiscalColumn.FechaInicioEjercicio, this.entityData.FechaInicioEjercicio);
				entityData.FechaInicioEjercicio = value;
			
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(EjercicioFiscalColumn.FechaInicioEjercicio, entityData.FechaInicioEjercicio);
				OnPropertyChanged("FechaInicioEjercicio");
			}
		}
		
		#endregion FechaInicioEjercicio
		#region FechaFinEjercicio

		/// <summary>
		/// The fecha fin ejercicio.
		/// 	///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime FechaFinEjercicio
		{
			get { return entityData.FechaFinEjercicio; }

			set 
			{
				if (entityData.FechaFinEjercicio == value) return;

				OnColumnChanging(EjercicioFiscalColumn.FechaFinEjercicio, this.entityData.FechaFinEjercicio);
				entityData.FechaFinEjercicio = value;
			
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(EjercicioFiscalColumn.FechaFinEjercicio, entityData.FechaFinEjercicio);
				OnPropertyChanged("FechaFinEjercicio");
			}
		}
		
		#endregion FechaFinEjercicio
		#region EstadoEjercicioFiscal

		/// <summary>
		/// The estado ejercicio fiscal.
		/// 		/// <remarks>Mandatory</remarks>
		///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 EstadoEjercicioFiscal
		{
			get { return entityData.EstadoEjercicioFiscal; }

			set 
			{
				if (entityData.EstadoEjercicioFiscal == value) return;

				OnColumnChanging(EjercicioFiscalColumn.EstadoEjercicioFiscal, this.entityData.EstadoEjercicioFiscal);
				entityData.EstadoEjercicioFiscal = value;
			
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(EjercicioFiscalColumn.EstadoEjercicioFiscal, entityData.EstadoEjercicioFiscal);
				OnPropertyChanged("EstadoEjercicioFiscal");
			}
		}
		
		#endregion EstadoEjercicioFiscal
		#endregion

		#region Methods
		
		/// <summary>
		/// Sets validation rules for business object properties
		/// </summary>
		protected override void AddValidationRules()	
		{
			//allow descendants to execute custom logic
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion		
		#region Table Metadata

		/// <summary>
		/// Represents the name of the DataSource that this Business Object Model is based on.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			// Must match the data source table name.
			get { return "EjercicioFiscal"; }
		}
		/// <summary>
		/// Represents the SchemaTableName of the DataSource that this Business Object Model is based on.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
			    // Column order matches the EjercicioFiscalColumn members used elsewhere; keep both
			    // in step when adding a column.
			    string[] columnNames = { "EjercicioFiscal", "FechaInicioEjercicio", "FechaFinEjercicio", "EstadoEjercicioFiscal" };
			    return columnNames;
			}
		}
		#endregion
		#region ICancelAddNew
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		public void OnCancelAddNew()
		{
			// With SuppressEntityEvents set, CancelAddNew is not raised at all.
			if (!SuppressEntityEvents)
			{	
				// Copy the delegate so a handler detaching on another thread cannot null it
				// between the check and the call.
				CancelAddNewEventHandler handler  = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion	
		#region IEditableObject Members
		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call.
			if (!inTxn) 
			{
				this.backupData = this.entityData.Clone() as EjercicioFiscalEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// Restores the snapshot object itself rather than a copy; backupData is then
				// cleared so it is not shared.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// An entity added through binding and then cancelled is dropped from its list, as
				// the binding cancel-add contract expects.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove( (EjercicioFiscal)this );
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				backupData = null;
				
				// A new bound row that was not edited stays in its current state; bindingIsNew is
				// still cleared below.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{	
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared on every EndEdit so a later CancelEdit never removes a row that was
				// already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent/Child&Property Change Methods
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// Any other type, null included, sets the parent to null and stops list notifications.
			set { this.parentCollection = value as TList<EjercicioFiscal>; }
		}

		private void OnEntityChanged()
		{
			// Changes made during a binding edit are not reported to the list until the edit ends.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				// notify parent TList in which this entity is contained
				// that state of this entity has been changed
				this.parentCollection.EntityChanged(this as EjercicioFiscal);
			}
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// Returns a strong-typed EjercicioFiscal instance.
		/// </summary>
		protected virtual EjercicioFiscal Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The map lets a graph of entities be copied with each entity copied once.
				existingCopies = new Hashtable();
			}
			EjercicioFiscal copy = new EjercicioFiscal();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Suppressing events means the copy's setters raise no column or list notifications
			// while fields are filled.
			copy.SuppressEntityEvents = true;
			copy.EjercicioFiscal = this.EjercicioFiscal;
			copy.OriginalEjercicioFiscal = OriginalEjercicioFiscal;
			copy.FechaInicioEjercicio = this.FechaInicioEjercicio;
			copy.FechaFinEjercicio = this.FechaFinEjercicio;
			copy.EstadoEjercicioFiscal = this.EstadoEjercicioFiscal;
			foreach (System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set after the fields, because the setters would otherwise change the state the copy
			// ends with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		/// <summary>
		/// Returns a strong-typed <see cref="Obvobex.Zennolin.Model.EjercicioFiscal"/> instance.
		/// </summary>
		public virtual EjercicioFiscal Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");		
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");		
		}

		public virtual EjercicioFiscal DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone, whose copy semantics are defined
			// there.
			return EntityHelper.Clone(this as EjercicioFiscal) as EjercicioFiscal;
		}
		#endregion
		#region Cancel Changes
		public override void CancelChanges()
		{
            IEditableObject obj = (IEditableObject)this;
            // Ends any binding edit first; a newly bound row may be removed from its parent list
            // here.
            obj.CancelEdit();
            this.entityData = null;
            
            // _originalData is set only by AcceptChanges, so null means the entity was never
            // accepted and it goes back to blank defaults.
            if (this._originalData != null) //clean scenario
            {
                // Cloned so later edits do not change the stored original.
                entityData = _originalData.Clone() as EjercicioFiscalEntityData;
            }
            else //new scenario
            {
                this.entityData = new EjercicioFiscalEntityData();
            }
        }
		#endregion		
		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties like <see cref="Obvobex.Zennolin.Model.IEntity.IsDirty"/> and <see cref="Obvobex.Zennolin.Model.IEntity.IsNew"/> will be returned as false. This was primary designed for internal use, do not call it unless you know what you are doing because it can cause inconsistencies in your data since the record is not persisted after calling this method.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds whatever EntityState the base
			// leaves behind.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as EjercicioFiscalEntityData;
        }
        #endregion

		#region IsPropertyChanged		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The enum value that identifies the column to evaluate.</param>
		public bool IsPropertyChanged(EjercicioFiscalColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, because _originalData
			// is then null; columns not listed return false.
			if (_originalData == null) return true;
			switch (column)
			{
				case EjercicioFiscalColumn.EjercicioFiscal:
					return !(this.entityData.EjercicioFiscal == _originalData.EjercicioFiscal);
				case EjercicioFiscalColumn.FechaInicioEjercicio:
					return this.entityData.FechaInicioEjercicio != _originalData.FechaInicioEjercicio;
				case EjercicioFiscalColumn.FechaFinEjercicio:
					return this.entityData.FechaFinEjercicio != _originalData.FechaFinEjercicio;
				case EjercicioFiscalColumn.EstadoEjercicioFiscal:
					return !(this.entityData.EstadoEjercicioFiscal == _originalData.EstadoEjercicioFiscal);
			}
			return false;
		}
		
		/// <summary>
		/// Determines if the entity or any of its children have been changed
		/// </summary>
		public bool HasDataChanged()
		{
			// Also counts the entity as changed while _originalData is null; it compares only the
			// four columns, not custom fields or EntityState.
			bool result = false;
			if (_originalData == null) return true;
			result = result || !(this.entityData.EjercicioFiscal == _originalData.EjercicioFiscal);
			result = result || this.entityData.FechaInicioEjercicio != _originalData.FechaInicioEjercicio;
			result = result || this.entityData.FechaFinEjercicio != _originalData.FechaFinEjercicio;
			result = result || !(this.entityData.EstadoEjercicioFiscal == _originalData.EstadoEjercicioFiscal);
			return result;
		}
		#endregion	
		#region GetOriginalEntity
		
		/// <summary>
		/// Returns a entity based on its orginal values before changes were made
		///  <remarks>
		///  Return new EjercicioFiscal Object that represents original data
		///  </remarks>
		/// </summary>
		public EjercicioFiscal GetOriginalEntity()
		{
			if (this._originalData != null)
				return EjercicioFiscalBase.CreateEjercicioFiscal(_originalData.EjercicioFiscal, _originalData.FechaInicioEjercicio, _originalData.FechaFinEjercicio, _originalData.EstadoEjercicioFiscal);
			else return ((EjercicioFiscal)Clone());
		}
		#endregion
		#region ToString Methods
		public override string ToString() 
		{
			
			// Invariant culture gives the same date format on every machine; {5} puts the runtime
			// type name first.
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- EjercicioFiscal: {0}{4}- FechaInicioEjercicio: {1}{4}- FechaFinEjercicio: {2}{4}- EstadoEjercicioFiscal: {3}{4}", 
				this.EjercicioFiscal,
				this.FechaInicioEjercicio,
				this.FechaFinEjercicio,
				this.EstadoEjercicioFiscal, Environment.NewLine, this.GetType()
			);
		}
        #endregion

		#region Equals Method
		public override bool Equals(object Object1)
		{
			// Any EjercicioFiscalBase subclass is compared by its four values; reference identity
			// and EntityState are ignored.
			if(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is EjercicioFiscalBase))
				return false;      
			// Return true if the fields match:
			return ValueEquals(this, (EjercicioFiscalBase)Object1);
		}
		
		public override Int32 GetHashCode() 
		{
			unchecked 
			{
				// XOR of the same fields that Equals uses, so equal entities hash alike; the hash
				// changes when a field changes, so keep entities out of hash keys while editing.
				return this.EjercicioFiscal.GetHashCode()^
					this.FechaInicioEjercicio.GetHashCode()^
					this.FechaFinEjercicio.GetHashCode()^
					this.EstadoEjercicioFiscal.GetHashCode();

			}
		}
		
		public virtual bool Equals(EjercicioFiscalBase toObject) 
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(EjercicioFiscalBase Object1, EjercicioFiscalBase Object2) 
		{
			// shortcut if both sides point to the same object
			// handles null equality as well
			if(Object1 == null && Object2 == null)
				return true;
				
			// this handles the cases where one is null but the other isn't
			if(Object1 == null ^ Object2 == null)
				return false;
				
			bool eq = true;
			if(Object1.EjercicioFiscal != Object2.EjercicioFiscal)
				eq = false;
			if(Object1.FechaInicioEjercicio != Object2.FechaInicioEjercicio)
				eq = false;
			if(Object1.FechaFinEjercicio != Object2.FechaFinEjercicio)
				eq = false;
			if(Object1.EstadoEjercicioFiscal != Object2.EstadoEjercicioFiscal)
				eq = false;
			return eq;
		}

		#endregion
		#region ISite Members

		/// <summary>
		///   <para>Gets or sets the site of the <see cref='System.ComponentModel.Component'/>.</para>
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]	
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
		[field: NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers see a detached entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Source Based code
		/// <summary>
		/// Represents the Primary Key for the <see cref="EjercicioFiscal"/>.
		/// </summary>
		[XmlIgnore()]
		public virtual EjercicioFiscalKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Created lazily from the current key value and bound to this entity, so key
					// and entity stay in step both ways.
					this._entityId = new EjercicioFiscalKey(this);
				}
				return this._entityId;
			}
			// The assigned key is bound to this entity; a null value clears the key and the getter
			// rebuilds it on next read.
			set { if (value != null) value.Entity = this; this._entityId = value; }
		}

		/// <summary>
		/// Represents the EntityState.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in entityData, so CancelEdit and CancelChanges also restore or reset
			// it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Represents the EntityTrackingKey of the EjercicioFiscal. Using EntityTrackingKey Property is highly recommended to track entities in collections.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once from the key at first read, e.g. "EjercicioFiscal|2015"; later
				// changes to the key do not update it.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("EjercicioFiscal").Append("|").Append( this.EjercicioFiscal).ToString(); 
				return this.entityTrackingKey; 
			}
			// Null is ignored, so the key cannot be cleared back to its computed form.
			set { if (value != null) this.entityTrackingKey = value; }
		}
		
		/// <summary>
		/// Sets the value of a given column.
		/// </summary>
		public virtual void OnColumnChanging(EjercicioFiscalColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Sets the value of a given column.
		/// </summary>
		public virtual void OnColumnChanged(EjercicioFiscalColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(EjercicioFiscalColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				EjercicioFiscalEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new EjercicioFiscalEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(EjercicioFiscalColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				EjercicioFiscalEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new EjercicioFiscalEventArgs(column, value));
				}
				// The parent list is notified only after the column handlers have run.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Gets the original data.
		/// </summary> 
		[Browsable(false)]
		public EjercicioFiscalEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region EjercicioFiscalEntityData class
		/// <summary>
		/// Represents All Data For the EjercicioFiscal Entity
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class EjercicioFiscalEntityData : ICloneable , ICloneableEx
		{
			public System.Int32 EjercicioFiscal;
			public System.Int32 OriginalEjercicioFiscal;
			
 
			/// <summary>
			/// Each new data object starts as Added until some caller changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			public System.DateTime FechaInicioEjercicio = DateTime.MinValue;
			public System.DateTime FechaFinEjercicio = DateTime.MinValue;
			public System.Int32 EstadoEjercicioFiscal = 0;
				
			#region ICloneable Members
			public object Clone()
			{
				EjercicioFiscalEntityData _tmp = new EjercicioFiscalEntityData();
				_tmp.EjercicioFiscal = this.EjercicioFiscal;
				_tmp.OriginalEjercicioFiscal = this.OriginalEjercicioFiscal;
				_tmp.FechaInicioEjercicio = this.FechaInicioEjercicio;
				_tmp.FechaFinEjercicio = this.FechaFinEjercicio;
				_tmp.EstadoEjercicioFiscal = this.EstadoEjercicioFiscal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// existingCopies is not used, since the data holds only value fields; the result
			/// matches Clone().
			/// </summary>
			public object Clone( IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				EjercicioFiscalEntityData _tmp = new EjercicioFiscalEntityData();
				_tmp.EjercicioFiscal = this.EjercicioFiscal;
				_tmp.OriginalEjercicioFiscal = this.OriginalEjercicioFiscal;
				_tmp.FechaInicioEjercicio = this.FechaInicioEjercicio;
				_tmp.FechaFinEjercicio = this.FechaFinEjercicio;
				_tmp.EstadoEjercicioFiscal = this.EstadoEjercicioFiscal;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion
		#endregion
	}
	
	#region EjercicioFiscalEventArgs class
	/// <summary>
	/// Provides data for the EjercicioFiscal.ColumnChanging and EjercicioFiscal.ColumnChanged events.
	/// </summary>	
	public class EjercicioFiscalEventArgs : EventArgs
	{
		private EjercicioFiscalColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <c>EjercicioFiscalEventArgs</c> class.
		/// </summary> 
		public EjercicioFiscalEventArgs(EjercicioFiscalColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>EjercicioFiscalEventArgs</c> class.
		/// </summary> 
		public EjercicioFiscalEventArgs(EjercicioFiscalColumn column, object value )
		{
			this.column = column;
			this.value = value;
			
		}
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public EjercicioFiscalColumn Column { get { return column; } }
		/// <summary>
		/// Gets the value being set.
		/// </summary>
		public object Value { get { return value; } }
	}
	#endregion
	
	#region EjercicioFiscalComparer Class
	/// <summary>
	/// Represents the Comparer Class that allows sorting of the EjercicioFiscal objects
	/// </summary>
	public class EjercicioFiscalComparer : System.Collections.Generic.IComparer<EjercicioFiscal>
	{
		private EjercicioFiscalColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <c>EjercicioFiscalComparer</c> class.
		/// </summary>
		public EjercicioFiscalComparer()
		{
			this.whichComparison = (EjercicioFiscalColumn)Enum.GetValues(typeof(EjercicioFiscalColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <c>EjercicioFiscalComparer</c> class.
		/// </summary>
		/// <param name="column">The instance of the EjercicioFiscalColumn to perform comparisons on.</param>
		public EjercicioFiscalComparer(EjercicioFiscalColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<EjercicioFiscal> Members
		
		#region Equality Methods
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		/// true if the specified objects are equal; otherwise, false.
		/// </returns>
		public bool Equals(EjercicioFiscal a, EjercicioFiscal b)
		{
			return Compare(a, b) == 0;
		}
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The Object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(EjercicioFiscal entity) 
		{
			return entity.GetHashCode();
		}

		#endregion
		
		/// <summary>
		/// Compares two objects and returns an indication of their relative sort order in the collection.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>Value Condition Less than 0 a is less than b. 0 a equals b. Greater than 0 a is greater than b.</returns>
		public int Compare(EjercicioFiscal a, EjercicioFiscal b)
		{
			// Compares by the property whose name matches the enum member; the default comparer
			// uses the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public EjercicioFiscalColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion
	}
	#endregion
}
