#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.Data;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This object represents the properties and methods of a EPICargo.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EPICargoBase : EntityBase, IEPICargo, IEntityId<EPICargoKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
	
		#region Variable Declarations

		/// <summary>
		/// Holds data related to this entity's properties
		/// </summary>
		private EPICargoEntityData entityData;
		/// <summary>
		/// Snapshot of the values as of the last AcceptChanges; stays null until AcceptChanges
		/// runs, and until then the entity counts as changed.
		/// </summary>
		private EPICargoEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and put back by CancelEdit; null whenever no edit is in
		/// progress.
		/// </summary>
		private EPICargoEntityData backupData = null;
		/// <summary>
		/// Built lazily from IdEPICargo on first read and then kept, so a later key change does not
		/// alter it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<EPICargo> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, changes are not reported to
		/// the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion Variable Declarations

        #region Constructors
        public EPICargoBase()
        {
            entityData = new EPICargoEntityData();
            backupData = null;
        }	
		
		/// <summary>
		/// Assigns through the property setters, so column events fire and EntityId picks up
		/// IdEPICargo.
		/// </summary>
		public EPICargoBase(string _idCargo, int _idEPI, bool _esObligatorio, string _frecuenciaRenovacion, string _observaciones, long _idEPICargo)
		{
		entityData = new EPICargoEntityData();
		backupData = null;
		
			this.IdCargo = _idCargo;
			this.IdEPI = _idEPI;
			this.EsObligatorio = _esObligatorio;
			this.FrecuenciaRenovacion = _frecuenciaRenovacion;
			this.Observaciones = _observaciones;
			this.IdEPICargo = _idEPICargo;
		}
        #endregion Constructors
		
		#region Factory Methods

		/// <summary>
		/// Fresh entity data starts in the Added state and the setters never move it to Changed, so
		/// the result stays Added.
		/// </summary>
		public static EPICargo CreateEPICargo(string _idCargo, int _idEPI, bool _esObligatorio, string _frecuenciaRenovacion, string _observaciones, long _idEPICargo)
		{
			EPICargo newEPICargo = new EPICargo();
			newEPICargo.IdCargo = _idCargo;
			newEPICargo.IdEPI = _idEPI;
			newEPICargo.EsObligatorio = _esObligatorio;
			newEPICargo.FrecuenciaRenovacion = _frecuenciaRenovacion;
			newEPICargo.Observaciones = _observaciones;
			newEPICargo.IdEPICargo = _idEPICargo;
			return newEPICargo;
		}
		#endregion Factory Methods
		
		#region Properties
		
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdCargo
		{
			get
			{
				return entityData.IdCargo;
			}
			
			set
			{
				// Assigning an equal value returns early: no events fire and the state stays the
				// same.
				if (entityData.IdCargo == value)
					return;
					
				OnColumnChanging(EPICargoColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				
				// Only Unchanged moves to Changed; Added and any other state are left as they are.
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdEPI
		{
			get
			{
				return entityData.IdEPI;
			}
			
			set
			{
				if (entityData.IdEPI == value)
					return;
					
				OnColumnChanging(EPICargoColumn.IdEPI, entityData.IdEPI);
				entityData.IdEPI = value;
				
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.IdEPI, entityData.IdEPI);
				OnPropertyChanged("IdEPI");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean EsObligatorio
		{
			get
			{
				return entityData.EsObligatorio;
			}
			
			set
			{
				if (entityData.EsObligatorio == value)
					return;
					
				OnColumnChanging(EPICargoColumn.EsObligatorio, entityData.EsObligatorio);
				entityData.EsObligatorio = value;
				
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.EsObligatorio, entityData.EsObligatorio);
				OnPropertyChanged("EsObligatorio");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.String FrecuenciaRenovacion
		{
			get
			{
				return entityData.FrecuenciaRenovacion;
			}
			
			set
			{
				if (entityData.FrecuenciaRenovacion == value)
					return;
					
				OnColumnChanging(EPICargoColumn.FrecuenciaRenovacion, entityData.FrecuenciaRenovacion);
				entityData.FrecuenciaRenovacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.FrecuenciaRenovacion, entityData.FrecuenciaRenovacion);
				OnPropertyChanged("FrecuenciaRenovacion");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			
			set
			{
				if (entityData.Observaciones == value)
					return;
					
				OnColumnChanging(EPICargoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdEPICargo
		{
			get
			{
				return entityData.IdEPICargo;
			}
			
			set
			{
				if (entityData.IdEPICargo == value)
					return;
					
				OnColumnChanging(EPICargoColumn.IdEPICargo, entityData.IdEPICargo);
				entityData.IdEPICargo = value;
				// Keeps the key object in step with the entity. The key setter writes back into
				// this property, which then returns early on the equal value, so the two cannot
				// loop.
				EntityId.IdEPICargo = value;
				
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				
				OnColumnChanged(EPICargoColumn.IdEPICargo, entityData.IdEPICargo);
				OnPropertyChanged("IdEPICargo");
			}
		}
		
		
		/// <summary>
		/// Not raised through change events and not counted by HasDataChanged or IsPropertyChanged.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdEPICargo
		{
			get
			{
				return entityData.OriginalIdEPICargo;
			}
			
			set
			{
				entityData.OriginalIdEPICargo = value;
			}
		}
		/// <summary>
		/// Entity IdCargoSource property
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Cargos IdCargoSource
		{
			get
			{
				return entityData.IdCargoSource;
			}
			
			set
			{
				entityData.IdCargoSource = value;
			}
		}
		/// <summary>
		/// Entity IdEPISource property
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual EPI IdEPISource
		{
			get
			{
				return entityData.IdEPISource;
			}
			
			set
			{
				entityData.IdEPISource = value;
			}
		}		

		#endregion Properties
		
		#region Methods
			
		/// <summary>
		/// Revalidate all the Entity Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdCargo
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdCargo", "Id Cargo"));
				
			// Maximum lengths (15, 255, 2048 characters) are enforced by validation only; setters
			// take any length.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo",15));

			// FrecuenciaRenovacion
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("FrecuenciaRenovacion", "Frecuencia Renovacion",255));

			// Observaciones
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones",2048));

			// Static event, so a handler added here runs for every EPICargo instance that builds
			// its rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		[Browsable(false), XmlIgnore]
		public override string TableName {
			get	{ return "EPICargo"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns {
			get {
				// Same order as the constructor arguments and the column enumeration members used
				// here.
				string[] temp = {
                "IdCargo",
                "IdEPI",
                "EsObligatorio",
                "FrecuenciaRenovacion",
                "Observaciones",
                "IdEPICargo"
                };
                return temp;
            }
        }
        
        /// <summary>
        /// AddNew is canceled and the item removed from the list.
        /// </summary>
        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
         
        /// <summary>
        /// Called by EPICargoCollection when the AddNew is cancelled.
        /// Raises the <see cref="CancelAddNew"/> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            // Raised only when entity events are not suppressed.
            if (!this.SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }
        #region Editing Support
        void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an open edit does not overwrite the first backup, so
			// CancelEdit returns to the state before the first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as EPICargoEntityData;				
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState and the source references,
				// from the backup.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through a binding list and cancelled before its first EndEdit is
				// removed from its parent list.
				if (this.bindingIsNew)
				{
					if (this.ParentCollection != null)
						((TList<EPICargo>)this.ParentCollection).Remove((EPICargo)this);
				}
				
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Without changes, a new row keeps its original state; bindingIsNew is still
				// cleared below so a later cancel does not remove it.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Reference to the base collection to support editing.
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
				// Any value that is not a TList of EPICargo is stored as null.
				this.parentCollection = value as TList<EPICargo>;
			}
		}
		 
		/// <summary>
		/// Notifies the parent list outside edit transactions only; changes made during an edit are
		/// not passed on from here.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				if (!inTxn)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.EntityChanged(this as EPICargo);
					}
				}
			}
		}

		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		protected virtual EPICargo Copy(IDictionary existingCopies)
		{
			// The map links each original to its copy so shared or circular references are copied
			// once and reused.
			if (existingCopies == null) {
				existingCopies = new System.Collections.Hashtable();
			}
			EPICargo copy = new EPICargo();			
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);			
			// Events are suppressed so filling the copy does not fire column events or notify a
			// collection.
			copy.SuppressEntityEvents = true;
			
			copy.IdCargo = this.IdCargo;
			copy.IdEPI = this.IdEPI;
			copy.EsObligatorio = this.EsObligatorio;
			copy.FrecuenciaRenovacion = this.FrecuenciaRenovacion;
			copy.Observaciones = this.Observaciones;
			copy.IdEPICargo = this.IdEPICargo;
			// Set after IdEPICargo, since the setters do not touch the original key.
			copy.OriginalIdEPICargo = this.OriginalIdEPICargo;
			if (this.IdCargoSource != null)
			{
				if (existingCopies.Contains(this.IdCargoSource))
				copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
				else
				copy.IdCargoSource = (Cargos)MakeCopyOf(this.IdCargoSource, existingCopies);
			}
			if (this.IdEPISource != null)
			{
				if (existingCopies.Contains(this.IdEPISource))
				copy.IdEPISource = existingCopies[this.IdEPISource] as EPI;
				else
				copy.IdEPISource = (EPI)MakeCopyOf(this.IdEPISource, existingCopies);
			}
			// Custom field values are copied by name through SetPropertyValue.
			foreach (DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last because the setters above would otherwise leave the copy in a different
			// state from the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;			
			return copy;
		}
		
		/// <summary>
		/// Makes a deep copy of this object.		
		/// </summary>
		public virtual EPICargo Copy()
		{
			// Starts with a fresh reference map.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a deep copy of this object.		
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a deep copy of this object.		
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a deep copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null.
			if (x == null)
			return null;
				
			if (x is ICloneable)
			{
				return((ICloneable)x).Clone();
			}
			else
			{
				// Any object that cannot be cloned stops the copy with an exception.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes a deep copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			return null;				
			
			// ICloneableEx is preferred so the shared reference map is passed along; plain
			// ICloneable starts its own graph.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Returns a type-safe Deep Copy.
		/// </summary>
		public virtual EPICargo DeepCopy()
		{
			// Copying is delegated to EntityHelper.Clone rather than to Copy.
			return EntityHelper.Clone<EPICargo>(this as EPICargo);
		}		
		
		/// <summary>
		/// Cancels the pending changes and resets the state back
		/// to the last time changes were accepted (meaning that 
		/// they are intended to be saved).
		/// </summary>
		public override void CancelChanges()
		{
		   ((IEditableObject)this).CancelEdit();
		   // With no accepted snapshot the entity falls back to empty default data, which is in
		   // the Added state.
		   this.entityData = null;
		   if(this._originalData != null)
		   {
		      // A clone is used so later edits do not change the stored snapshot.
		      this.entityData = (EPICargoEntityData)this._originalData.Clone();
		   }
		   else
		   {
		      this.entityData = new EPICargoEntityData();
		   }
		}

		/// <summary>
		/// Sets the current state to be unchanged, and stores the
		/// user-defined object as a value that can be referenced
		/// later if necessary.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the stored snapshot records the state it sets.
			base.AcceptChanges();
		    this._originalData = null;
		    this._originalData = (EPICargoEntityData)this.entityData.Clone();
		}

		/// <summary>
		/// Determines whether the value of the specified EPICargoColumn
		/// differs from its original value.
		/// </summary>
		/// <param name="column">
		/// The <see cref="EPICargoColumn"/> to check.
		/// </param>
		public bool IsPropertyChanged(EPICargoColumn column)
		{
		    // Counts the entity as changed if AcceptChanges has never run, because the original
		    // snapshot is then null.
		    if (this._originalData == null)
				return true;
		    switch(column)
		    {
		        case EPICargoColumn.IdCargo:
		           return this.entityData.IdCargo != this._originalData.IdCargo;
		        case EPICargoColumn.IdEPI:
		           return this.entityData.IdEPI != this._originalData.IdEPI;
		        case EPICargoColumn.EsObligatorio:
		           return this.entityData.EsObligatorio != this._originalData.EsObligatorio;
		        case EPICargoColumn.FrecuenciaRenovacion:
		           return this.entityData.FrecuenciaRenovacion != this._originalData.FrecuenciaRenovacion;
		        case EPICargoColumn.Observaciones:
		           return this.entityData.Observaciones != this._originalData.Observaciones;
		        case EPICargoColumn.IdEPICargo:
		           return this.entityData.IdEPICargo != this._originalData.IdEPICargo;
		        default:
		           // Unknown columns are reported as unchanged.
		           return false;
		    }
		}

		/// <summary>
		/// Returns true if the current object has any changes relative to
		/// its original state.
		/// </summary>
		/// <returns>
		/// Returns a boolean indicating whether the data changed.
		/// </returns>
		public bool HasDataChanged()
		{
			// Counts the entity as changed if no snapshot exists. Strings are compared by value,
			// so swapping in an equal string does not count as a change.
			bool res = false;
			if (this._originalData == null)
				return true;
			res = res || this.entityData.IdCargo != this._originalData.IdCargo;
			res = res || this.entityData.IdEPI != this._originalData.IdEPI;
			res = res || this.entityData.EsObligatorio != this._originalData.EsObligatorio;
			res = res || this.entityData.FrecuenciaRenovacion != this._originalData.FrecuenciaRenovacion;
			res = res || this.entityData.Observaciones != this._originalData.Observaciones;
			res = res || this.entityData.IdEPICargo != this._originalData.IdEPICargo;
			return res;
		}

		/// <summary>
		/// Attempts to retrieve the original unmodified version of the
		/// entity as it exists in the datasource (if available).
		/// </summary>
		/// <returns>EPICargo</returns>
		public EPICargo GetOriginalEntity()
		{
			// Without a snapshot the current values are cloned instead. The entity built from the
			// snapshot has the Added state, not the original one.
			if (_originalData != null)
				return EPICargo.CreateEPICargo(this._originalData.IdCargo, this._originalData.IdEPI, this._originalData.EsObligatorio, this._originalData.FrecuenciaRenovacion, this._originalData.Observaciones, this._originalData.IdEPICargo);
				
			return (EPICargo)this.Clone();
		}

		#endregion Methods

		#region Equality Members

		public override bool Equals(object Object1)
		{
		    // Only EPICargoBase instances can be equal; DBNull and other types give false.
		    if (Object1 != null && Object1 != DBNull.Value && Object1 is EPICargoBase)
			return ValueEquals(this, (EPICargoBase)Object1);
		    else
			return false;
		}


		public override int GetHashCode()
		{
		    // Combines the same fields that ValueEquals compares, so equal entities hash alike.
		    // A null IdCargo hashes like an empty string, as do the two optional strings.
		    return  ((this.IdCargo == null)?string.Empty:this.IdCargo.ToString()).GetHashCode() 	^  this.IdEPI.GetHashCode() 	^  this.EsObligatorio.GetHashCode() 	^  ((this.FrecuenciaRenovacion == null)?string.Empty:this.FrecuenciaRenovacion.ToString()).GetHashCode() 	^  ((this.Observaciones == null)?string.Empty:this.Observaciones.ToString()).GetHashCode() 	^  this.IdEPICargo.GetHashCode();
		}
		
		
		public virtual bool Equals(EPICargoBase toObject)
		{	
		    if (toObject == null) return false;
		    return ValueEquals(this, (EPICargoBase)toObject);
		}
        
		
		/// <summary>
		/// Determines whether two instances have equal property values.
		/// </summary>
		/// <param name="Object1">The first instance to compare.</param>
		/// <param name="Object2">The second instance to compare.</param>
		/// <returns><c>true</c> if both are null or all values are equal, <c>false</c> otherwise.</returns>		
		public static bool ValueEquals(EPICargoBase Object1, EPICargoBase Object2)
		{
		    // Two nulls are equal and one null is not; after that both are known to be non-null.
		    if (Object1 == null && Object2 == null) return true;
                else if (Object1 == null ^ Object2 == null) return false;
                bool equal = true;
			if (Object1.IdCargo != Object2.IdCargo)
				equal = false;
				
			if (Object1.IdEPI != Object2.IdEPI)
				equal = false;
				
			if (Object1.EsObligatorio != Object2.EsObligatorio)
				equal = false;
				
			// Null equals null and not an empty string. String inequality already covers this, so
			// the extra branches keep the same result.
			if (Object1.FrecuenciaRenovacion != null && Object2.FrecuenciaRenovacion != null)
			{
				if (Object1.FrecuenciaRenovacion != Object2.FrecuenciaRenovacion)
				equal = false;
			}
			else if ((Object1.FrecuenciaRenovacion == null ^ Object2.FrecuenciaRenovacion == null))
			{
				equal = false;
			}
				
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
				equal = false;
			}
			else if ((Object1.Observaciones == null ^ Object2.Observaciones == null))
			{
				equal = false;
			}
				
			if (Object1.IdEPICargo != Object2.IdEPICargo)
				equal = false;
				
		    return equal;
		}
		
		#endregion
		
		#region ISite Members
		
		ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site where this entity is used.
		/// </summary>
		/// <value></value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#endregion
		
		#region IDisposable Members
		
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent collection is cleared before Disposed handlers run.
			Dispose(true); 
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler eh = Disposed;
				if (eh != null) eh(this, EventArgs.Empty);
			}
		}	
		
		#endregion	
		#region Extended Properties 
		
		/// <summary>
		/// Interface IEntityKey Property
		/// </summary>
		[XmlIgnore]
		public virtual EPICargoKey EntityId
		{ 
			get 
			{ 
				// Created lazily from the current IdEPICargo and linked back to this entity.
				if(_entityId == null)
				{
					_entityId = new EPICargoKey(this);
				} 
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
				    // A key assigned here is bound to this entity, so later changes to its
				    // IdEPICargo write into the entity.
				    value.Entity = this;	
				}
				_entityId = value; 
			}
		}
		EPICargoKey _entityId = null;
		
		
		/// <summary>
		/// Gets or sets the current <c>EntityState</c> associated with this instance.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in the data object, so restoring or replacing the data also changes the
			// state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		
		/// <summary>
		///  Gets the key used to track this entity, made of "EPICargo"
		///  and its primary key value.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Example: IdEPICargo 42 gives "EPICargo|42".
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("EPICargo")
					// PK
							.Append("|").Append( IdEPICargo )
									.ToString(); 
				return entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored, so the key cannot be reset to be built again.
				if (null != value)
					entityTrackingKey = value; 
			}
		}
		#endregion
		
		public override string ToString()
		{
			 // Argument 7 is the runtime type, used as the heading, and 6 is the line break
			 // between fields; null strings are printed as empty.
			 return string.Format(CultureInfo.InvariantCulture, @"{7}{6}- IdCargo: {0}{6}- IdEPI: {1}{6}- EsObligatorio: {2}{6}- FrecuenciaRenovacion: {3}{6}- Observaciones: {4}{6}- IdEPICargo: {5}{6}", this.IdCargo, this.IdEPI, this.EsObligatorio, ((this.FrecuenciaRenovacion == null)?string.Empty:this.FrecuenciaRenovacion.ToString()), ((this.Observaciones == null)?string.Empty:this.Observaciones.ToString()), this.IdEPICargo, System.Environment.NewLine,this.GetType());
		}
		
        #region Custom Event Handling
		
		/// <summary>
		/// Raises the <c>ColumnChanging</c> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(EPICargoColumn column)
		{
			// The value-less overloads send a null value to handlers.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <c>ColumnChanged</c> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(EPICargoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <c>ColumnChanging</c> event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(EPICargoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{				
				EPICargoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new EPICargoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <c>ColumnChanged</c> event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(EPICargoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EPICargoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new EPICargoEventArgs(column, value));
				}
				// The parent list is notified after ColumnChanged handlers, and only when events
				// are not suppressed.
				OnEntityChanged();	
			}
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <value>The data.</value>
		[Browsable(false)]
		public EPICargoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		
		#endregion Data Properties

		/// <summary>
		/// Gets a value indicating whether the entity is Internal or an IEntity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{
			get { return false; }
		}
		
		#region Entity Events
		/// <summary>
		/// Static and without NonSerialized, unlike the instance events below.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event EPICargoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event EPICargoEventHandler ColumnChanged;
		#endregion Entity Events
		
		#region  EPICargoEntityData class

		/// <summary>
		/// This class is used internally to store the underlying property values.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class EPICargoEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// IdCargo starts empty rather than null, which keeps GetHashCode safe on new entities;
			/// the two optional strings start null.
			/// </summary>
			public string IdCargo = string.Empty;
			public int IdEPI = (int)0;
			public bool EsObligatorio = (bool)false;
			public string FrecuenciaRenovacion = null;
			public string Observaciones = null;
			public long IdEPICargo = (long)0;
			public long OriginalIdEPICargo = (long)0;
			private Cargos _idCargoSource = null;
			private EPI _idEPISource = null;
			#endregion Variable Declarations
			
			#region ICloneable Members
			/// <summary>
			/// IClonable member
			/// </summary>
			/// <returns></returns>			
			public object Clone()
			{
				EPICargoEntityData _tmp = new EPICargoEntityData();
				_tmp.IdEPICargo = this.IdEPICargo;
				_tmp.OriginalIdEPICargo = this.OriginalIdEPICargo;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdEPI = this.IdEPI;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.FrecuenciaRenovacion = this.FrecuenciaRenovacion;
				_tmp.Observaciones = this.Observaciones;
				if (this.IdCargoSource != null)
               	{
			    	// Here the references are copied with no shared reference map, so each
			    	// reference is copied on its own.
			    	_tmp.IdCargoSource = MakeCopyOf(this.IdCargoSource) as Cargos;
				}
				if (this.IdEPISource != null)
               	{
			    	_tmp.IdEPISource = MakeCopyOf(this.IdEPISource) as EPI;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
						
			/// <summary>
			/// IClonable member
			/// </summary>
			/// <returns></returns>			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				EPICargoEntityData _tmp = new EPICargoEntityData();
				_tmp.IdEPICargo = this.IdEPICargo;
				_tmp.OriginalIdEPICargo = this.OriginalIdEPICargo;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdEPI = this.IdEPI;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.FrecuenciaRenovacion = this.FrecuenciaRenovacion;
				_tmp.Observaciones = this.Observaciones;
				if (this.IdCargoSource != null)
				{
					if (existingCopies.Contains(this.IdCargoSource))
					_tmp.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
					else
					_tmp.IdCargoSource = MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
				}
				if (this.IdEPISource != null)
				{
					if (existingCopies.Contains(this.IdEPISource))
					_tmp.IdEPISource = existingCopies[this.IdEPISource] as EPI;
					else
					_tmp.IdEPISource = MakeCopyOf(this.IdEPISource, existingCopies) as EPI;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneable Members
			
			#region Extended Properties

			/// <summary>
			/// New data starts Added, so an entity not loaded from storage counts as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public  EntityState EntityState
			{
				get { return currentEntityState;}
				set {currentEntityState = value; }
			}
			/// <summary>
			/// Entity IdCargoSource property
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Cargos IdCargoSource
			{
				get
				{
					return _idCargoSource;
				}
				
				set
				{
					_idCargoSource = value;
				}
			}
			/// <summary>
			/// Entity IdEPISource property
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual EPI IdEPISource
			{
				get
				{
					return _idEPISource;
				}
				
				set
				{
					_idEPISource = value;
				}
			}
			#endregion 
		}
		#endregion
		
		/// <summary>
		/// Handles the cancellation of a pending AddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
	}
	
	#region EPICargoEventArgs class
	/// <summary>
	/// Provides data for the column events.
	/// </summary>
	public class EPICargoEventArgs : EventArgs
	{
		private EPICargoColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the EPICargoEventArgs class.
		/// </summary>
		/// <param name="column"></param>
		public EPICargoEventArgs(EPICargoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the EPICargoEventArgs class.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public EPICargoEventArgs(EPICargoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
				
		/// <summary>
		/// Gets the <see cref="EPICargoColumn"/> that triggered this event.
		/// </summary>
		/// <value>
		/// The <see cref="EPICargoColumn"/> which triggered this event.
		/// </value>
		public EPICargoColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the new value the specified Column.
		/// </summary>
		/// <value>The new value.</value>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion
	
	#region EPICargoComparer
	/// <summary>
	/// This class is a EPICargoColumn comparer used to sort two EPICargo entities.
	/// </summary>
	public class EPICargoComparer : System.Collections.Generic.IComparer<EPICargo>
	{
		EPICargoColumn whichComparison;
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EPICargoComparer"/> class.
		/// </summary>
		public EPICargoComparer()
		{
			this.whichComparison = (EPICargoColumn)Enum.GetValues(typeof(EPICargoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EPICargoComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="EPICargoColumn"/> instance sets the which column to compare.</param>
		public EPICargoComparer(EPICargoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		/// <summary>
		/// Determines whether the specified <see cref="EPICargo"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="EPICargo"/> to compare.</param>
		/// <param name="b">The second <see cref="EPICargo"/> to compare.</param>
		/// <returns><c>true</c> if both instances are equal, <c>false</c> otherwise.</returns>
		public bool Equals(EPICargo a, EPICargo b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the specified <see cref="EPICargo"/>.
		/// </summary>
		/// <param name="entity">The <see cref="EPICargo"/> to get the hash code for.</param>
		/// <returns>Hash code for the specified object.</returns>
		public int GetHashCode(EPICargo entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two <c>EPICargo</c> entities.
		/// </summary>
		/// <param name="a">A <c>EPICargo</c> to compare.</param>
		/// <param name="b">A <c>EPICargo</c> to compare.</param>
		/// <returns>An <see cref="System.Int32"/> value representing if they are
		/// equal or whether a is greater or less than b.</returns>
		public int Compare(EPICargo a, EPICargo b)
		{
			// Compares by the property whose name matches the column name. Without a column given,
			// the enum's first (lowest) defined member is used.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets/sets which column to use for the comparison.
		/// </summary> 
		public EPICargoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

	#region EPICargoKey Class

	/// <summary>
	///  Encapsulates the columns that make up the unique key for the 'EPICargo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EPICargoKey : EntityKeyBase
	{
		#region Instance Properties
		private EPICargoBase _entity;
		
		private System.Int64 _idEPICargo;

		#endregion
	    
		#region Constructors
		public EPICargoKey()
		{}

		public EPICargoKey(EPICargoBase entity)
		{
			// Set before IdEPICargo so the assignment below also writes into the entity, which
			// already holds that value.
			Entity = entity;
 
			if (entity != null)
			{
				this.IdEPICargo = entity.IdEPICargo;
			}
		}
		
		public EPICargoKey( System.Int64 _idEPICargo)
		{
			this.IdEPICargo = _idEPICargo;
		}
		#endregion Constructors

		#region Properties

		///<summary>
		/// Gets or sets the EPICargo Entity.
		/// The entity, this key represents.
		///</summary> 
		public EPICargoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///<summary>
		/// Gets or sets the IdEPICargo property.
		///</summary> 
		public System.Int64 IdEPICargo 
		{
			get { return _idEPICargo; } 
			set
			{
				// Writing the key also writes the entity's IdEPICargo, keeping the two in step.
				if (Entity != null)
					Entity.IdEPICargo = value;
				
				_idEPICargo = value; 
			}
		}
 
		#endregion
	    
		#region Methods

		/// <summary>
		/// Loads values from the supplied <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary"/> instance that contains
		/// the values used to create the Key.</param>		
		public override void Load(IDictionary values)
		{	
			if (values != null)
			{
				// A missing or null entry gives 0; other values are converted to Int64.
				IdEPICargo = values["IdEPICargo"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdEPICargo"], typeof(System.Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// Serialize the values of this instance to an <see cref="IDictionary"/> instance.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdEPICargo", IdEPICargo);
			return values;
		}

		public override string ToString()
		{  
			return string.Format("IdEPICargo: {0}{1}", IdEPICargo, System.Environment.NewLine);
		}
		#endregion Methods
	}
	#endregion EPICargoKey Class
}
