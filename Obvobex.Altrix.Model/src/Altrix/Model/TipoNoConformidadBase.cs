using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'TipoNoConformidad' table.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract partial class TipoNoConformidadBase : EntityBase, ITipoNoConformidad, IEntityId<TipoNoConformidadKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{			
		public TipoNoConformidadBase()
		{			
			// Starts with a fresh data holder whose state defaults to Added, and with no backup
			// because no edit transaction is open.
			this.entityData = new TipoNoConformidadEntityData();
			this.backupData = null;
		}
		
		public TipoNoConformidadBase(string _idTipoNoConformidad, string _tipoNoConformidad, string _observaciones)
		{			
			this.entityData = new TipoNoConformidadEntityData();
			this.backupData = null;
			// These go through the property setters, so each assignment raises ColumnChanging,
			// ColumnChanged and PropertyChanged unless events are suppressed.
			this.IdTipoNoConformidad = _idTipoNoConformidad;
			this.TipoNoConformidad = _tipoNoConformidad;
			this.Observaciones = _observaciones;
		}
		
		/// <summary>
		/// Builds the concrete TipoNoConformidad rather than the abstract base; the setters run as
		/// they do for any other assignment, so the new entity stays in Added state.
		/// </summary>
		public static TipoNoConformidad CreateTipoNoConformidad(string _idTipoNoConformidad, string _tipoNoConformidad, string _observaciones)
		{
			TipoNoConformidad newEntity = new TipoNoConformidad();
			newEntity.IdTipoNoConformidad = _idTipoNoConformidad;
			newEntity.TipoNoConformidad = _tipoNoConformidad;
			newEntity.Observaciones = _observaciones;			
			return newEntity;
		}

		#region Variable Declarations
		/// <summary>
		/// Current values. _originalData holds the snapshot taken at AcceptChanges, and backupData
		/// holds the snapshot taken at BeginEdit until EndEdit or CancelEdit.
		/// </summary>
		private TipoNoConformidadEntityData entityData;
		private TipoNoConformidadEntityData _originalData;
	    private TipoNoConformidadEntityData backupData;
	    private string entityTrackingKey;
		/// <summary>
		/// The parent list is left out of serialization, so a deserialized entity is detached until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TipoNoConformidad> parentCollection;
		private TipoNoConformidadKey _entityId;
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event TipoNoConformidadEventHandler                          ColumnChanging;
		[field:NonSerialized]
       	public event TipoNoConformidadEventHandler                          ColumnChanged;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Public Properties
		
        [Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string IdTipoNoConformidad
		{
			get
			{ 
				return entityData.IdTipoNoConformidad; 
			}
			
			set
			{
				// An unchanged value returns early, so reassigning the same id raises no events
				// and leaves the state untouched.
				if (entityData.IdTipoNoConformidad == value)
					return;

				// The event carries the old value before the assignment; ColumnChanged below
				// carries the new one.
				OnColumnChanging(TipoNoConformidadColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad); 
				entityData.IdTipoNoConformidad = value;
				// Keeps the key object in step. The EntityId getter creates the key on first use,
				// and the key's setter writes back to this property, where the equality check
				// above ends the recursion.
				EntityId.IdTipoNoConformidad = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added after edits and
				// is not turned into an update.
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;					
				OnColumnChanged(TipoNoConformidadColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad);
				OnPropertyChanged("IdTipoNoConformidad"); 				
			}
		}  
		
        [Browsable(false)]
		public virtual string OriginalIdTipoNoConformidad
		{
			get
			{ 
				return entityData.OriginalIdTipoNoConformidad; 
			}
			
			set
			{
				entityData.OriginalIdTipoNoConformidad = value;
			}
		}  
		
        [Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string TipoNoConformidad
		{
			get
			{ 
				return entityData.TipoNoConformidad; 
			}
			
			set
			{
				if (entityData.TipoNoConformidad == value)
					return;

				OnColumnChanging(TipoNoConformidadColumn.TipoNoConformidad, entityData.TipoNoConformidad); 
				entityData.TipoNoConformidad = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;					
				OnColumnChanged(TipoNoConformidadColumn.TipoNoConformidad, entityData.TipoNoConformidad);
				OnPropertyChanged("TipoNoConformidad"); 				
			}
		}  
		
        [Description("")]
        [Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{ 
				return entityData.Observaciones; 
			}
			
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(TipoNoConformidadColumn.Observaciones, entityData.Observaciones); 
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
				    this.EntityState = EntityState.Changed;					
				OnColumnChanged(TipoNoConformidadColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones"); 				
			}
		}  
		
        [Bindable(BindableSupport.No)]
		public virtual TList<PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get
			{ 
				return entityData.PlantillaIncidenciaCollection; 
			}
			
			set
			{
			    entityData.PlantillaIncidenciaCollection = value;
			}
		}  
		
        [Bindable(BindableSupport.No)]
		public virtual TList<Incidencia> IncidenciaCollection
		{
			get
			{ 
				return entityData.IncidenciaCollection; 
			}
			
			set
			{
			    entityData.IncidenciaCollection = value;
			}
		}  
		#endregion

        #region Validation

        /// <summary>
        /// Id is required with at most 5 characters, TipoNoConformidad is required with at most
        /// 150, and Observaciones may be null with at most 2048.
        /// </summary>
        protected override void AddValidationRules()
        {
            //Add validation rules for all columns in the table.
				ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new ValidationRuleArgs("IdTipoNoConformidad", "Id Tipo No Conformidad"));   
            //Call a different overloaded version of the AddRule method to add a validation Rule for a MaxLength.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
            new CommonRules.MaxLengthRuleArgs("IdTipoNoConformidad", "Id Tipo No Conformidad" , 5));			
				ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new ValidationRuleArgs("TipoNoConformidad", "Tipo No Conformidad"));   
            //Call a different overloaded version of the AddRule method to add a validation Rule for a MaxLength.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
            new CommonRules.MaxLengthRuleArgs("TipoNoConformidad", "Tipo No Conformidad" , 150));			
            //Call a different overloaded version of the AddRule method to add a validation Rule for a MaxLength.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
            new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones" , 2048));	
                                                      			  						
            // Lets outside code add further rules once the built-in ones are registered. The event
            // is static, so a handler attached here applies to every instance.
            if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion
		
		#region Source Delegation Properties

        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get { return "TipoNoConformidad"; }
        }
        		
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get 
            {
                return new string[]{"IdTipoNoConformidad", "TipoNoConformidad", "Observaciones"};
            }
        }

		#endregion
			
		#region IEditableObject members

        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        [field: NonSerialized]
        public event TipoNoConformidadBase.CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Nothing in this class raises the event itself; it is raised only when this method is
        /// called from outside.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents)
            {
                TipoNoConformidadBase.CancelAddNewEventHandler handler = this.CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }	
        }
        void System.ComponentModel.IEditableObject.BeginEdit()
        {				
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot, so nested BeginEdit calls, as data
				// binding may make, do not overwrite the backup.
				this.backupData = entityData.Clone() as TipoNoConformidadEntityData;
				this.inTxn = true;
			}
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {				
			if (this.inTxn) 
			{
				// Swapping the data holder back also restores EntityState, because the state lives
				// inside the holder. No change events are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;	
				this.inTxn = false;
			    
			    // A row added through binding and then cancelled is taken out of its parent list.
			    if (this.bindingIsNew)
			    {
			        if (this.parentCollection != null)
			            this.parentCollection.Remove(this as TipoNoConformidad);
			    }            			    
			}
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {	
			if (this.inTxn) 
			{				
				this.backupData = null;
				
				// A dirty row that was new to binding becomes Added; otherwise an Unchanged row
				// becomes Changed.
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
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
        }
        #endregion	
		
		#region Parent Objects Custom Properties
		
		///<summary>
		/// Member variable pointing to the TipoNoConformidad collection object who is the parent of this TipoNoConformidad object.
		///</summary>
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
			    this.parentCollection = value as TList<TipoNoConformidad>;
			}
		}

		#endregion		
		
        /// <summary>
        /// Fires the EntityChanged event if the entity is not binded to any 
        /// collection or if it's binded but it's not editing any property.
        /// </summary>
        private void OnEntityChanged()
        {
            // The parent is told of changes only outside an edit transaction, so it is not
            // notified for every keystroke during binding.
            if ( !this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as TipoNoConformidad);
            }
        }
        
        ///<summary>
		/// Creates a new <see cref="TipoNoConformidad"/> object.
		///</summary>		
		protected virtual TipoNoConformidad Copy(IDictionary existingCopies)	
		{
		    // The table maps each source to its copy, shared across the related collections, so an
		    // entity reached twice is copied once and cycles end.
		    if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
            
			TipoNoConformidad copy = new TipoNoConformidad();
			if (!existingCopies.Contains(this))
			    existingCopies.Add(this, copy);
			
			// Events are off while fields are copied, so the copy raises no change events and is
			// not reported to any collection.
			copy.SuppressEntityEvents = true;
				copy.IdTipoNoConformidad = this.IdTipoNoConformidad;
    			copy.OriginalIdTipoNoConformidad = this.OriginalIdTipoNoConformidad;
					copy.TipoNoConformidad = this.TipoNoConformidad;
					copy.Observaciones = this.Observaciones;
				foreach (DictionaryEntry de in this.CustomFields)
				{
				    copy.SetPropertyValue(de.Key.ToString(), de.Value);
				}
				copy.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
				copy.IncidenciaCollection = (TList<Incidencia>)MakeCopyOf(this.IncidenciaCollection, existingCopies);		
				// State is set last because the setters above can change it. A copy of an
				// Unchanged entity goes Added to Changed, then is set back to Unchanged here.
				copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			
			return copy;
		}

		///<summary>
		/// Creates a new <see cref="TipoNoConformidad"/> object.
		///</summary>		
		public virtual TipoNoConformidad Copy()
		{
			return this.Copy(null);
		}
		
        /// <summary>
        /// Deep copy method. For Internal Use Only. 
        /// </summary>
        public object Clone()
        {
        	return this.Copy(null);
        }
        
        /// <summary>
        /// For Internal Use Only.
        /// </summary>  
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        
		/// <summary>
        /// Creates a copy of the <see cref="x"/> Entity.
        /// </summary>            
		public static object MakeCopyOf(object x)
		{	
    		if (x == null)
        		return null;
    		else if(x is System.ICloneable)
  			{
				System.ICloneable obj = (System.ICloneable)x;
		   		return obj.Clone();
  			}
	 		else
	      		throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
        /// Creates a copy of the <see cref="x"/> Entity.
        /// </summary>
        /// <param name="x">The object to make a copy of.</param>
        /// <param name="existingCopies"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			else
			{
				if (x is ICloneableEx)
				{
					ICloneableEx obj = (ICloneableEx)x;
					return obj.Clone(existingCopies);
				}
				else if (x is ICloneable)
				{
					ICloneable obj = (ICloneable)x;
					return obj.Clone();
				}
				else
				{
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				}
			}
		}
        


		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>		
		public virtual TipoNoConformidad DeepCopy()
		{
			return EntityHelper.Clone<TipoNoConformidad>(this as TipoNoConformidad);					
		}
		#region Data Properties

		
		///<summary>
		/// This method can be used to restore the entity original values.
		///</summary>
		public override void CancelChanges()
		{
			// First leaves any open edit transaction, then replaces the data with the last
			// accepted snapshot. With no snapshot, all fields reset to defaults and the state
			// becomes Added.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// Cancel Changes
				this.entityData = this._originalData.Clone() as TipoNoConformidadEntityData;
			}
			else
			{
				this.entityData = new TipoNoConformidadEntityData();
			}
		}
		#endregion		
		
		#region Accept Changes

		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so the snapshot records the state
			// as the base leaves it.
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TipoNoConformidadEntityData;
		}
		
        #endregion
        
		#region Comparision Methods

        /// <summary>
		/// Indicates whether a specific field was changed.
		/// </summary>
		/// <param name="column">Table Column used to determine changes</param>
		/// <returns>True if the field changed, false otherwise</returns>
		/// <value>[True | False]</value>
		public bool IsPropertyChanged(TipoNoConformidadColumn column)
		{
            if (this._originalData == null)
                return true;
            switch(column)
			{
                case TipoNoConformidadColumn.IdTipoNoConformidad:
                // Before the first AcceptChanges _originalData is null and the entity counts as
                // changed, in HasDataChanged too.
                return (this.entityData.IdTipoNoConformidad != this._originalData.IdTipoNoConformidad);
                case TipoNoConformidadColumn.TipoNoConformidad:
                return (this.entityData.TipoNoConformidad != this._originalData.TipoNoConformidad);
                case TipoNoConformidadColumn.Observaciones:
                return (this.entityData.Observaciones != this._originalData.Observaciones);
			}
            
            return false;
        }
        		
		///<summary>
		/// Indicates whether the Entity data has been modified.
		/// This method checks to see if the current entity data is 
		/// different from the values in the database.
		///</summary>
		///<returns>TRUE if modified, FALSE otherwise</returns>		
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
            if (this._originalData == null)
                return true;
			
            hasDataChanged = hasDataChanged || (this.entityData.IdTipoNoConformidad != this._originalData.IdTipoNoConformidad);
            hasDataChanged = hasDataChanged || (this.entityData.TipoNoConformidad != this._originalData.TipoNoConformidad);
            hasDataChanged = hasDataChanged || (this.entityData.Observaciones != this._originalData.Observaciones);
			
			return hasDataChanged;
		}
		
		///<summary>		
		/// Returns a TipoNoConformidad in it's original state if available.
		///</summary>
		///<returns>
		/// <see cref="TipoNoConformidad"/> if available, <see cref="TipoNoConformidad.Clone"/> otherwise.
		///</returns>
		public TipoNoConformidad GetOriginalEntity()
		{
			// Create a copy of the original, or a clone of the current data if the original is unavailable
			if (this._originalData != null)
				return CreateTipoNoConformidad(
				    this._originalData.IdTipoNoConformidad,
				    	    this._originalData.TipoNoConformidad,
				    	    this._originalData.Observaciones				);
			else
				return (TipoNoConformidad)this.Clone();
		}
		
		/// <summary>
		/// Compares two TipoNoConformidad ( Usign the ValueEquals method ).
		/// </summary>
		/// <param name="Object1">Each object must be of type T or derived from it.</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
		    // DBNull is treated like null so that values coming from data sources compare as
		    // unequal.
		    if (Object1 == null || Object1 == System.DBNull.Value)
		    {
		        return false;
		    }
		    else if (Object1 is TipoNoConformidadBase)
            {
                return ValueEquals(this, (TipoNoConformidadBase)Object1);
            }
            else
            {
                return false;
            }
		}
		
		public override int GetHashCode()
		{
			// Fields combine by XOR with null read as an empty string, matching ValueEquals, so
			// equal entities hash alike. The hash changes whenever a field changes.
			return	
				(IdTipoNoConformidad == null ? "".GetHashCode() : this.IdTipoNoConformidad.GetHashCode()) ^ 				(this.TipoNoConformidad == null ? "".GetHashCode() : this.TipoNoConformidad.GetHashCode()) ^ 				(Observaciones == null ? "".GetHashCode() : Observaciones.ToString().GetHashCode())			;
		}

        /// <summary>
        /// Compares TipoNoConformidad ( Using the ValueEquals )		/// </summary>
		/// <param name="toObject">TipoNoConformidad</param>
		/// <returns></returns>
		public virtual bool Equals(TipoNoConformidadBase toObject)
		{
			if (toObject == null)
			    return false;
			    
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares all the fields of two objects of type TipoNoConformidad.
		/// </summary>
		/// <param name="Object1">Each object must be of type T or derived from it.</param>
		/// <param name="Object2">Each object must be of type T or derived from it.</param>
		/// <returns></returns>
		public static bool ValueEquals(TipoNoConformidadBase Object1, TipoNoConformidadBase Object2)
		{
            // if both are null
            if (Object1 == null && Object2 == null)
            {
                return true;
            }
            // if one is null but not both
            else if ((Object1 == null) ^ (Object2 == null))
            {
                return false;
            }

            bool Equal = true;
			if(Object1.IdTipoNoConformidad != Object2.IdTipoNoConformidad )
			{
				Equal = false;
			}
			
			if(Object1.TipoNoConformidad != Object2.TipoNoConformidad )
			{
				Equal = false;
			}
			
            // Observaciones compares as equal when both are null and unequal when only one is; the
            // other fields use string equality, which already treats two nulls as equal.
            if(Object1.Observaciones != null && Object2.Observaciones != null)
            {
    			if(Object1.Observaciones != Object2.Observaciones )
    			{
    				Equal = false;
    			}
            }
            else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
            {
                Equal = false;
            }
			
			return Equal;
		}
		
        /// <summary>
        /// Compares this instance to a specified object. Not supported by this entity.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
		public virtual int CompareTo(object obj)
		{
            // Any sort that goes through IComparable throws; TipoNoConformidadComparer sorts by a
            // chosen column instead.
            throw new NotImplementedException();			
		} 
          
		#endregion
		
		#region IComponent

        private ISite _site = null;

        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get
            {
                return this._site;
            }
            set
            {
                this._site = value;
            }
        }

        [field: NonSerialized]
        public event System.EventHandler Disposed;

        /// <summary>
        /// Clearing the parent first means later changes no longer reach a list this entity has
        /// left.
        /// </summary>
        public virtual void Dispose()
        {
            // Ensure we aren't attached to the parent collection in case
            // we have been deleted or the user wants to hang on to our instance
            this.parentCollection = null;            
        
            this.Dispose(true);
            
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Call the event handler...
                System.EventHandler handler = this.Disposed;
                if (handler != null)
                    handler(this, System.EventArgs.Empty);
            }
        }
		#endregion		

		#region TipoNoConformidadKey Methods

		///<summary>
		/// Current TipoNoConformidadKey object
		///</summary>
		[XmlIgnore]
		public virtual TipoNoConformidadKey EntityId 
		{
			get 
			{ 
                // Created lazily and bound to this entity, so key and entity keep the id in sync.
                if ( _entityId == null )
                {
                    _entityId = new TipoNoConformidadKey(this);
                }
                
			    return this._entityId; 
			}
			
			set
			{
                // Attaches the key to this entity; the previous key stays attached to it as well.
                if ( value != null )
                    value.Entity = this; 
                    
			    this._entityId = value;
			}
		}
		
        #endregion TipoNoConformidad Key Methods

        #region IEntity Methods

        /// <summary>
        /// Gets or sets the EntityState of the object.
        /// </summary>		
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

        /// <summary>
        /// public override method for EntityTrackingKey.
        /// </summary>
        [XmlIgnore]
		public override string EntityTrackingKey 
		{ 
		    get
		    {
                // Built once from the id, for example "TipoNoConformidad|A01", and kept
                // afterwards, so a later id change does not update it. A null id throws here.
                if (this.entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("TipoNoConformidad").Append("|").Append
						    ( this.IdTipoNoConformidad.ToString()).ToString();		        
		        return this.entityTrackingKey;
		    }
		    
    		set
    		{
                // Null is ignored, so the key cannot be cleared back to lazy rebuilding.
                if (value != null)
    	            this.entityTrackingKey = value;
    	    }
		}
        #endregion IEntity Methods

		#region Object Overrides Methods
		public override string ToString()
		{
			// Index 4 is the runtime type and index 3 the newline; a null Observaciones prints as
			// empty.
			return String.Format ( System.Globalization.CultureInfo.InvariantCulture, @"{4}{3}- IdTipoNoConformidad: {0}{3}- TipoNoConformidad: {1}{3}- Observaciones: {2}{3}", this.IdTipoNoConformidad, this.TipoNoConformidad, ( this.Observaciones == null ? string.Empty : this.Observaciones.ToString() ), Environment.NewLine, this.GetType() );
		}
		#endregion
		
      	#region Events trigger
        /// <summary>
        /// Occurs before a TipoNoConformidad is changed.
        /// Fires the ColumnChanging event.
        /// </summary>	
        public virtual void OnColumnChanging(TipoNoConformidadColumn column)
        {
            // These overloads pass null as the value to subscribers.
            this.OnColumnChanging(column, null);
        }

        /// <summary>
        /// Occurs after a TipoNoConformidad is changed.
        /// Fires the ColumnChanged event.
        /// </summary>
        public virtual void OnColumnChanged(TipoNoConformidadColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Occurs before a TipoNoConformidad is changed.
        /// Fires the ColumnChanging event.
        /// </summary>			        

		public virtual void OnColumnChanging(TipoNoConformidadColumn column, object value)
		{
            if (!this.SuppressEntityEvents)
            {
                TipoNoConformidadEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TipoNoConformidadEventArgs(column, value));
    			}
			}
			
		}

        /// <summary>
        /// Occurs after a TipoNoConformidad is changed.
        /// Fires the ColumnChanged event.
        /// </summary>
        public virtual void OnColumnChanged(TipoNoConformidadColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                TipoNoConformidadEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new TipoNoConformidadEventArgs(column, value));
    			}
    			
			    // Runs only when events are not suppressed, so Copy and other suppressed paths
			    // never notify the parent list.
			    this.OnEntityChanged();
			}
		}
        
        #endregion

		#region OriginalData property
		
		[Browsable(false)]
		public TipoNoConformidadEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

        #region IsInternal property

        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        #endregion		
        
        #region Nested type: TipoNoConformidadEntityData
		[Serializable()]
		[EditorBrowsable( EditorBrowsableState.Never )]
        public class TipoNoConformidadEntityData : System.ICloneable, ICloneableEx
        {
        	
			#region Entity Column Variables
			public string IdTipoNoConformidad;

			/// <summary>
			/// Backup copy of the Primary key of the TipoNoConformidad object.
			/// </summary>
			public string OriginalIdTipoNoConformidad;
			private TList<PlantillaIncidencia> _plantillaIncidenciaIdTipoNoConformidad;
			private TList<Incidencia> _incidenciaIdTipoNoConformidad;
			/// <summary>
			/// The name defaults to empty and Observaciones to null, so a new entity fails the
			/// NotNull rule only on its id.
			/// </summary>
			public string TipoNoConformidad = string.Empty;
			public string Observaciones = null;
			#endregion Entity Column Variables
			
			#region	Property PlantillaIncidenciaCollection	
			///<summary>
			/// An 1:N relationship exists between TipoNoConformidad and PlantillaIncidencia.
			/// Represents collection of "PlantillaIncidencia" ( uses PlantillaIncidencia_PlantillaIncidencia collection ).
			///</summary> 
			public TList<PlantillaIncidencia> PlantillaIncidenciaCollection
			{
				get
				{ 
				    // Created on first read, so the entity property never returns null even after
				    // a null is assigned.
				    if(_plantillaIncidenciaIdTipoNoConformidad == null)
				    {
				        _plantillaIncidenciaIdTipoNoConformidad = new TList<PlantillaIncidencia>();
                        
				    }
					
					return _plantillaIncidenciaIdTipoNoConformidad;
				}
				
				set
				{
				    _plantillaIncidenciaIdTipoNoConformidad = value;
				}
			}
			#endregion Property PlantillaIncidenciaCollection

			#region	Property IncidenciaCollection	
			///<summary>
			/// An 1:N relationship exists between TipoNoConformidad and Incidencia.
			/// Represents collection of "Incidencia" ( uses Incidencia_Incidencia collection ).
			///</summary> 
			public TList<Incidencia> IncidenciaCollection
			{
				get
				{ 
				    if(_incidenciaIdTipoNoConformidad == null)
				    {
				        _incidenciaIdTipoNoConformidad = new TList<Incidencia>();
                        
				    }
					
					return _incidenciaIdTipoNoConformidad;
				}
				
				set
				{
				    _incidenciaIdTipoNoConformidad = value;
				}
			}
			#endregion Property IncidenciaCollection
			#region Clone Method
			
			/// <summary>
			/// This method makes a copy of the TipoNoConformidadEntityData object.
			/// </summary>
			public object Clone()
			{
                TipoNoConformidadEntityData _tmp = new TipoNoConformidadEntityData();
					_tmp.IdTipoNoConformidad = this.IdTipoNoConformidad;
    				_tmp.OriginalIdTipoNoConformidad = this.OriginalIdTipoNoConformidad; 
					_tmp.TipoNoConformidad = this.TipoNoConformidad;
					_tmp.Observaciones = this.Observaciones;
                // Collections that were never read stay unallocated in the clone, so it does not
                // create empty lists.
                if(this._plantillaIncidenciaIdTipoNoConformidad != null)
                    _tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TipoNoConformidadBase.MakeCopyOf(this.PlantillaIncidenciaCollection);
                if(this._incidenciaIdTipoNoConformidad != null)
                    _tmp.IncidenciaCollection = (TList<Incidencia>)TipoNoConformidadBase.MakeCopyOf(this.IncidenciaCollection);				_tmp.EntityState = this.EntityState;
			    return _tmp;
            }
            
			/// <summary>
			/// For Internal Use Only.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			    if ( existingCopies == null )
			        existingCopies = new Hashtable();
                
                TipoNoConformidadEntityData _tmp = new TipoNoConformidadEntityData();
                
					_tmp.IdTipoNoConformidad = this.IdTipoNoConformidad;
    				_tmp.OriginalIdTipoNoConformidad = this.OriginalIdTipoNoConformidad; 
					_tmp.TipoNoConformidad = this.TipoNoConformidad;
					_tmp.Observaciones = this.Observaciones;
                // Reading the property creates the list when absent, so this clone always has both
                // collections.
                _tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TipoNoConformidadBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
                _tmp.IncidenciaCollection = (TList<Incidencia>)TipoNoConformidadBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);				_tmp.EntityState = this.EntityState;
			    return _tmp;
			}
			#endregion
			
			#region EntityState property	
            [XmlIgnore]
            [Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
            #endregion

            #region Private Properties
            
            /// <summary>
            /// The default is Added, so new entities are treated as inserts until their state is
            /// changed.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            
            #endregion Privete Properties
        } // End of TipoNoConformidadEntityData struct
		#endregion
		
	} // End of Class
	
	#region TipoNoConformidadEventArgs
    public class TipoNoConformidadEventArgs : System.EventArgs
	{
		private TipoNoConformidadColumn column;
		private object value;
		
        public TipoNoConformidadEventArgs(TipoNoConformidadColumn column)
        {
        	 this.column = column;
        }
		
		public TipoNoConformidadEventArgs(TipoNoConformidadColumn column, object value)
		{
			 this.column = column;
			 this.value =  value;
		}
		
		public TipoNoConformidadColumn Column
		{ 
			get {return this.column;}
		}
			
		public object Value
		{ 
			get	{ return this.value; }
		}		
	}
	#endregion TipoNoConformidadEventArgs

	#region TipoNoConformidadComparer
	/// <summary>
	/// IComparer for TipoNoConformidad entities		/// </summary>
	public class TipoNoConformidadComparer : System.Collections.Generic.IComparer<TipoNoConformidad>
	{
		TipoNoConformidadColumn whichComparison;

		///<summary>
		/// Default constructor
		///</summary>
        public TipoNoConformidadComparer()
        {
            this.whichComparison = (TipoNoConformidadColumn)Enum.GetValues(typeof(TipoNoConformidadColumn)).GetValue(0);
        }

		///<summary>
		/// Comparer constructor, takes the column to compare
		///</summary>
		///<param name="column"><see cref="Obvobex.Altrix.Model.TipoNoConformidadColumn" /> to use for the comparison</param>
		public TipoNoConformidadComparer(TipoNoConformidadColumn column)
		{
            this.whichComparison = column;
        }

        ///<summary>     
        /// Determines whether the specified TipoNoConformidad instances are considered equal.
        ///</summary>     
		public bool Equals(TipoNoConformidad a, TipoNoConformidad b)
		{
            return this.Compare(a, b) == 0;
        }

        ///<summary>       
        /// Serves as a hash function for a particular type.
        ///</summary> 
        public int GetHashCode(TipoNoConformidad entity)
        {
            // A null entity throws here.
            return entity.GetHashCode();
        }

        ///<summary>
        /// Compares two TipoNoConformidad entities
        ///</summary>
        ///<param name="a">One of the TipoNoConformidad entities to compare.</param>
        ///<param name="b">The other TipoNoConformidad entity to comare</param>
		public int Compare(TipoNoConformidad a, TipoNoConformidad b)
		{
            // Compares by the property whose name matches the column. The default constructor
            // leaves the enum at its first (lowest) defined member.
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
        }

		///<summary>
		/// The TipoNoConformidadColumn to use for comparison in the Compare() method.
		///</summary> 
		public TipoNoConformidadColumn WhichComparison
		{			
			get	{ return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion TipoNoConformidadComparer

	#region TipoNoConformidadKey
	[CLSCompliant(true)]
	[Serializable()]
	public partial class TipoNoConformidadKey : EntityKeyBase
	{ 
		
		#region Constructors
		
        public TipoNoConformidadKey() { }

        /// <summary>
        /// This Constructor is called when a new EntityId is required.
        /// </summary>
        public TipoNoConformidadKey(TipoNoConformidadBase entity)
        {
            this.Entity = entity;
            
                if (entity != null)
                {
                    this.IdTipoNoConformidad = entity.IdTipoNoConformidad;
                }
        }
        
        public TipoNoConformidadKey(string _idTipoNoConformidad)
        {
				this.IdTipoNoConformidad = _idTipoNoConformidad;
        }
        #endregion Constructors
        
        #region Properties

		private TipoNoConformidadBase _entity;
		public TipoNoConformidadBase Entity
		{
		    get { return this._entity; }
		    set { this._entity = value; }
		}
  
			private string _idTipoNoConformidad;
			/// <summary>
			/// Id Tipo No Conformidad:(no nullable)
			/// </summary>					
			public string IdTipoNoConformidad
			{
				get
				{
					return _idTipoNoConformidad;
				}
				
				set
				{
			        // Pushes the id to the bound entity first, so setting either side updates
			        // both.
			        if ( this.Entity != null ) 
			            this.Entity.IdTipoNoConformidad = value;

					_idTipoNoConformidad = value;
				}
			}
        #endregion Properties
        
        #region Methods
		
		/// <summary>
        /// Method called when loading an Entity, loads all the keys into member variables.
        /// </summary>
        /// <param name="values">The IDictionary values to load</param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A missing or null entry loads as an empty string rather than null.
                this.IdTipoNoConformidad = values["IdTipoNoConformidad"] != null ? (string)EntityUtil.ChangeType(values["IdTipoNoConformidad"], typeof(string)) : string.Empty;
            }
        }

        /// <summary>
        /// Method called to load the Key with an IDictionary object.
        /// <param name="values">IDictionary type used to load the values.</param>
        /// </summary>
		public override IDictionary ToDictionary()
		{
		    IDictionary dictionary = new Hashtable();
					dictionary.Add("IdTipoNoConformidad", this.IdTipoNoConformidad);
			return dictionary;
		}
		#endregion Methods
		
		#region Object Overrides Methods
		#region ToString

		/// <summary>
		/// Returns the values in this Key as a String.
		/// </summary>
		public override string ToString()
		{
			return String.Format ( "IdTipoNoConformidad: {0}{1}", this.IdTipoNoConformidad, Environment.NewLine );
		}
		#endregion ToString
		#endregion Object Overrides Methods
	} // End of Key
	#endregion TipoNoConformidadKey
	
}//end namespace Obvobex.Altrix.Model
