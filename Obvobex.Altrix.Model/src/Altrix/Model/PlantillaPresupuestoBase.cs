using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a PlantillaPresupuesto object.
	/// </summary>
	[Serializable]
    [CLSCompliant(true)]
	public abstract class PlantillaPresupuestoBase
	: EntityBase, IPlantillaPresupuesto, IEntityId<PlantillaPresupuestoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private PlantillaPresupuestoBase.PlantillaPresupuestoEntityData entityData;
		private PlantillaPresupuestoBase.PlantillaPresupuestoEntityData _originalData;
		private PlantillaPresupuestoBase.PlantillaPresupuestoEntityData backupData;
		private string entityTrackingKey;
		private PlantillaPresupuestoKey _entityId;
		private bool inTxn = false;
		#endregion
		
		public static event EntityEventHandler AfterAddValidationRules;
		
		[field: NonSerialized()]
		public event PlantillaPresupuestoEventHandler ColumnChanging;

		[field: NonSerialized()]
		public event PlantillaPresupuestoEventHandler ColumnChanged;

		[field: NonSerialized()]
		public event PlantillaPresupuestoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		

		#region Public Properties
		
		#region IdPlantillaPresupuesto
		///<summary>
		/// This property gets/sets the data.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdPlantillaPresupuesto
		{
		    get
		    {
		        return entityData.IdPlantillaPresupuesto;
		    }
		    set
		    {
		        // Assigning the current value returns early, so no events fire and the state does
		        // not move to Changed.
		        if ( entityData.IdPlantillaPresupuesto == value )
		        {
		            return;
		        }
		        // ColumnChanging receives the old value and ColumnChanged the new one, since each
		        // is read from entityData on its side of the assignment.
		        OnColumnChanging(PlantillaPresupuestoColumn.IdPlantillaPresupuesto, entityData.IdPlantillaPresupuesto);
		        this.entityData.IdPlantillaPresupuesto = value;
				// The key object mirrors the id, so the id held by EntityId follows every change
				// of this property.
				this.EntityId.IdPlantillaPresupuesto = value;
		        // Only Unchanged moves to Changed; Added and Deleted are kept, so editing a new
		        // row does not turn it into an update.
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.IdPlantillaPresupuesto, entityData.IdPlantillaPresupuesto);
				OnPropertyChanged("IdPlantillaPresupuesto");
		    }
		}
		#endregion
		#region OriginalIdPlantillaPresupuesto
		///<summary>
		/// This property gets/sets the data.
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdPlantillaPresupuesto
		{
		    get
		    {
		        return entityData.OriginalIdPlantillaPresupuesto;
		    }
		    set
		    {
		        entityData.OriginalIdPlantillaPresupuesto = value;
		    }
		}
		#endregion
		#region Nombre
		///<summary>
		/// This property gets/sets the data.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
		    get
		    {
		        return entityData.Nombre;
		    }
		    set
		    {
		        if ( entityData.Nombre == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.Nombre, entityData.Nombre);
		        this.entityData.Nombre = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
		    }
		}
		#endregion
		#region DescripcionPlantillaPresupuesto
		///<summary>
		/// This property gets/sets the data.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DescripcionPlantillaPresupuesto
		{
		    get
		    {
		        return entityData.DescripcionPlantillaPresupuesto;
		    }
		    set
		    {
		        if ( entityData.DescripcionPlantillaPresupuesto == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto, entityData.DescripcionPlantillaPresupuesto);
		        this.entityData.DescripcionPlantillaPresupuesto = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto, entityData.DescripcionPlantillaPresupuesto);
				OnPropertyChanged("DescripcionPlantillaPresupuesto");
		    }
		}
		#endregion
		#region PeriodoRecurrencia
		///<summary>
		/// Gets/sets the data related to PeriodoRecurrencia.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int PeriodoRecurrencia
		{
		    get
		    {
		        return entityData.PeriodoRecurrencia;
		    }
		    set
		    {
		        if ( entityData.PeriodoRecurrencia == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
		        this.entityData.PeriodoRecurrencia = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.PeriodoRecurrencia, entityData.PeriodoRecurrencia);
				OnPropertyChanged("PeriodoRecurrencia");
		    }
		}
		#endregion
		#region TipoDocumento
		///<summary>
		/// Gets/sets the data related to TipoDocumento.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoDocumento
		{
		    get
		    {
		        return entityData.TipoDocumento;
		    }
		    set
		    {
		        if ( entityData.TipoDocumento == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
		        this.entityData.TipoDocumento = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
		    }
		}
		#endregion
		#region TipoItemEstimable
		///<summary>
		/// Gets/sets the data related to TipoItemEstimable.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoItemEstimable
		{
		    get
		    {
		        return entityData.TipoItemEstimable;
		    }
		    set
		    {
		        if ( entityData.TipoItemEstimable == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
		        this.entityData.TipoItemEstimable = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.TipoItemEstimable, entityData.TipoItemEstimable);
				OnPropertyChanged("TipoItemEstimable");
		    }
		}
		#endregion
		#region TipoPropiedad
		///<summary>
		/// Gets/sets the data related to TipoPropiedad.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int TipoPropiedad
		{
		    get
		    {
		        return entityData.TipoPropiedad;
		    }
		    set
		    {
		        if ( entityData.TipoPropiedad == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
		        this.entityData.TipoPropiedad = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.TipoPropiedad, entityData.TipoPropiedad);
				OnPropertyChanged("TipoPropiedad");
		    }
		}
		#endregion
		#region PeriodoPresupuesto
		///<summary>
		/// Gets/sets the data related to PeriodoPresupuesto.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int PeriodoPresupuesto
		{
		    get
		    {
		        return entityData.PeriodoPresupuesto;
		    }
		    set
		    {
		        if ( entityData.PeriodoPresupuesto == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
		        this.entityData.PeriodoPresupuesto = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.PeriodoPresupuesto, entityData.PeriodoPresupuesto);
				OnPropertyChanged("PeriodoPresupuesto");
		    }
		}
		#endregion
		#region AdmiteRevision
		///<summary>
		/// This property gets/sets the data.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool AdmiteRevision
		{
		    get
		    {
		        return entityData.AdmiteRevision;
		    }
		    set
		    {
		        if ( entityData.AdmiteRevision == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.AdmiteRevision, entityData.AdmiteRevision);
		        this.entityData.AdmiteRevision = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.AdmiteRevision, entityData.AdmiteRevision);
				OnPropertyChanged("AdmiteRevision");
		    }
		}
		#endregion
		#region IdDominioUnidad
		///<summary>
		/// Gets/sets the data related to IdDominioUnidad.
		///</summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<int> IdDominioUnidad
		{
		    get
		    {
		        return entityData.IdDominioUnidad;
		    }
		    set
		    {
		        if ( entityData.IdDominioUnidad == value )
		        {
		            return;
		        }
		        OnColumnChanging(PlantillaPresupuestoColumn.IdDominioUnidad, entityData.IdDominioUnidad);
		        this.entityData.IdDominioUnidad = value;
		        if (this.EntityState == EntityState.Unchanged)
		        {
		            this.EntityState = EntityState.Changed;
		        }
		        OnColumnChanged(PlantillaPresupuestoColumn.IdDominioUnidad, entityData.IdDominioUnidad);
				OnPropertyChanged("IdDominioUnidad");
		    }
		}
		#endregion
		#region IdDominioUnidadSource
		///<summary>
		/// This property gets/sets the source data.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual DominioUnidad IdDominioUnidadSource
		{
		    get
		    {
		        return entityData.IdDominioUnidadSource;
		    }
		    set
		    {
		        entityData.IdDominioUnidadSource = value;
		    }
		}
		#endregion
		#endregion
		
		#region Validation Rules
		
		protected override void  AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Nombre", "Nombre"));
			// Nombre must be present and at most 75 characters long; TipoDocumento below must be
			// present and at most 2.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("DescripcionPlantillaPresupuesto", "Descripcion Plantilla Presupuesto", 255));
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("TipoDocumento", "Tipo Documento"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoItemEstimable", "Tipo Item Estimable", 20));
			
			// Handlers registered on this static event add rules for every instance of this type,
			// not one instance only.
			if(AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
        /// Gets the name of the database table that maps to this object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public override string TableName
        {
        	get { return "PlantillaPresupuesto"; }
        }

        /// <summary>
        /// Gets the names of the database columns that map to this object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
        public override string[] TableColumns
        {
        	get { 
        		return new string[] { "IdPlantillaPresupuesto", "Nombre", "DescripcionPlantillaPresupuesto", "PeriodoRecurrencia", "TipoDocumento", "TipoItemEstimable", "TipoPropiedad", "PeriodoPresupuesto", "AdmiteRevision", "IdDominioUnidad" }; 
        		}
        }
			
		///<summary>
		/// Fires the CancelAddNew event.
		///</summary>		
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence CancelAddNew.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion				
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaPresupuestoBase"/> class.
		///</summary>
		public PlantillaPresupuestoBase()
		{
			this.entityData = new PlantillaPresupuestoEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="PlantillaPresupuestoBase"/> class.
		///</summary>
		public PlantillaPresupuestoBase(long _idPlantillaPresupuesto, string _nombre, string _descripcionPlantillaPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, int _periodoPresupuesto, bool _admiteRevision, System.Nullable<int> _idDominioUnidad)
		{
			this.entityData = new PlantillaPresupuestoEntityData();
			this.backupData = null;

			// Values go through the setters, so each raises change events and the state stays
			// Added, the starting state of a fresh data block.
			this.IdPlantillaPresupuesto = _idPlantillaPresupuesto;
			this.Nombre = _nombre;
			this.DescripcionPlantillaPresupuesto = _descripcionPlantillaPresupuesto;
			this.PeriodoRecurrencia = _periodoRecurrencia;
			this.TipoDocumento = _tipoDocumento;
			this.TipoItemEstimable = _tipoItemEstimable;
			this.TipoPropiedad = _tipoPropiedad;
			this.PeriodoPresupuesto = _periodoPresupuesto;
			this.AdmiteRevision = _admiteRevision;
			this.IdDominioUnidad = _idDominioUnidad;

		}
		
		/// <summary>
		/// Creates a new <see cref="PlantillaPresupuesto"/> instance.
		/// </summary>
		public static PlantillaPresupuesto CreatePlantillaPresupuesto(long _idPlantillaPresupuesto, string _nombre, string _descripcionPlantillaPresupuesto, int _periodoRecurrencia, string _tipoDocumento, string _tipoItemEstimable, int _tipoPropiedad, int _periodoPresupuesto, bool _admiteRevision, System.Nullable<int> _idDominioUnidad)
		{
			PlantillaPresupuesto newPlantillaPresupuesto = new PlantillaPresupuesto();
			newPlantillaPresupuesto.IdPlantillaPresupuesto = _idPlantillaPresupuesto;
			newPlantillaPresupuesto.Nombre = _nombre;
			newPlantillaPresupuesto.DescripcionPlantillaPresupuesto = _descripcionPlantillaPresupuesto;
			newPlantillaPresupuesto.PeriodoRecurrencia = _periodoRecurrencia;
			newPlantillaPresupuesto.TipoDocumento = _tipoDocumento;
			newPlantillaPresupuesto.TipoItemEstimable = _tipoItemEstimable;
			newPlantillaPresupuesto.TipoPropiedad = _tipoPropiedad;
			newPlantillaPresupuesto.PeriodoPresupuesto = _periodoPresupuesto;
			newPlantillaPresupuesto.AdmiteRevision = _admiteRevision;
			newPlantillaPresupuesto.IdDominioUnidad = _idDominioUnidad;
			return newPlantillaPresupuesto;
		}
		#endregion //End of Constructors

		#region IEditableObject Members
		///<summary>
		/// Called to begin an edit on the object.
		///</summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls from binding are ignored while an edit is open, so the backup
			// always holds the values from the first call and a later call cannot overwrite it
			// with partly edited data.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as PlantillaPresupuestoEntityData;
				inTxn = true;
			}	
		}
		///<summary>
		/// Called to cancel an edit on the object.
		///</summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup is taken into a local before the fields are cleared, so entityData is
				// replaced by the pre-edit snapshot, including its entity state.
				PlantillaPresupuestoEntityData tmp = backupData;
				backupData = null;
				inTxn = false;
				this.entityData = tmp;
				
				// A row added through binding and then cancelled is taken out of its parent list,
				// so an abandoned new row never stays in the collection.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
					{
						// Remove the item from the collection
						parentCollection.Remove((PlantillaPresupuesto)(this)); 
					}
				}
			}
		}
		///<summary>
		/// Called to end an edit on the object.
		///</summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// An edit that changed nothing leaves the state as it was; only a dirty edit
				// promotes a binding-new row to Added or an Unchanged row to Changed.
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				//being extra-safe here
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection

		[NonSerialized]
		
		private TList<PlantillaPresupuesto> parentCollection;

		///<summary>
		/// Gets or sets the ParentCollection
		///</summary>
		[XmlIgnore()]
		[System.ComponentModel.Browsable(false)]		
        public override object ParentCollection
        {
            get { return this.parentCollection; }
            // A value that is not a TList of this entity type becomes null here.
            set { this.parentCollection = value as TList<PlantillaPresupuesto>; }
        }

		private void OnEntityChanged()
		{
    		// Collection notifications are held back during an open edit, so a bound list hears
    		// about the row once on commit and not once per field typed.
    		if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as PlantillaPresupuesto);
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Create a copy of PlantillaPresupuesto
		/// </summary>
		protected virtual PlantillaPresupuesto Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			PlantillaPresupuesto copy = new PlantillaPresupuesto();
			// The source is registered before any field is copied, so a cycle that leads back to
			// this entity finds this copy instead of copying again.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while filling the copy so setters raise nothing on a half-built
			// object.
			copy.SuppressEntityEvents = true;
			copy.IdPlantillaPresupuesto = this.IdPlantillaPresupuesto;
			copy.OriginalIdPlantillaPresupuesto = this.OriginalIdPlantillaPresupuesto;
			copy.Nombre = this.Nombre;
			copy.DescripcionPlantillaPresupuesto = this.DescripcionPlantillaPresupuesto;
			copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
			copy.TipoDocumento = this.TipoDocumento;
			copy.TipoItemEstimable = this.TipoItemEstimable;
			copy.TipoPropiedad = this.TipoPropiedad;
			copy.PeriodoPresupuesto = this.PeriodoPresupuesto;
			copy.AdmiteRevision = this.AdmiteRevision;
			copy.IdDominioUnidad = this.IdDominioUnidad;
			// A unit already copied in this pass is reused, so two entities sharing one unit keep
			// sharing one copy.
			if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
				copy.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
			else
				copy.IdDominioUnidadSource = PlantillaPresupuestoBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
			// Custom fields are copied too, by name, through SetPropertyValue.
			foreach(System.Collections.DictionaryEntry item in this.CustomFields)
			{
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			}
			// The state is set after the setters have run, since each setter could have moved it;
			// the copy ends in the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a copy of PlantillaPresupuesto
		/// </summary>
		public virtual PlantillaPresupuesto Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of Object
		/// </summary>		
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of Object
		/// </summary>		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Called by Copy(IDictionary existingCopies)
		/// This method looks at an Object to see if it's a ICloneable object or 
		/// a collection, and performs the necessary copy function.
		/// </summary>
		/// <param name="x">Object to make a copy of</param>
		public static object MakeCopyOf(object x)
		{
			if( x == null) return null;
			if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Called by Copy(IDictionary existingCopies)
		/// This method looks at an Object to see if it's a Cloneable object or 
		/// a collection, and performs the necessary copy function.
		/// </summary>
		/// <param name="x">Object to make a copy of</param>
		/// <param name="existingCopies">Hashtable of existing copies</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null) return null;
			
			// The dictionary-aware clone is tried first so shared references stay shared across
			// the copied graph; a plain Clone cannot take part in that.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if(x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
				
			// An object that implements neither interface cannot be copied here, and the whole
			// copy fails.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		///Deep copy of PlantillaPresupuesto
		///</summary>
		public virtual PlantillaPresupuesto DeepCopy()
		{
			return EntityHelper.Clone<PlantillaPresupuesto>(this as PlantillaPresupuesto);
		}
		#endregion
		
		#region Changed/Is Changed methods
		///<summary>
		/// Cancels the changes made to the object.
		///</summary>
		public override void CancelChanges()
		{
			// Roll back changes on the main object
			System.ComponentModel.IEditableObject editable = this;
			((System.ComponentModel.IEditableObject)editable).CancelEdit();
			
			// Nullify so it gets recreated
			this.entityData = null;
			
			// With no accepted snapshot, the entity goes back to an empty data block whose state
			// is Added.
			if (_originalData != null)
			{
				// Restore the original Data
				entityData = _originalData.Clone() as PlantillaPresupuestoEntityData;
			}
			else
			{
				// Nothing was orginally loaded, so recreate an empty object
				this.entityData = new PlantillaPresupuestoEntityData();
			}
		}
		
		///<summary>
		/// Resets the object to it's natural state.
		///</summary>
		public override void AcceptChanges()
		{
            // The base call runs before the snapshot is taken, so the snapshot captures the state
            // the base sets.
            base.AcceptChanges();       
			
            // This will cause the GetOriginalEntity function to return a new copy 
            // of the object with the new data, so it is important to 
            // have it refresh it's copy.
            this._originalData = null;
            // From here on, IsPropertyChanged, HasDataChanged and GetOriginalEntity compare
            // against these values.
            this._originalData = this.entityData.Clone() as PlantillaPresupuestoEntityData;
		}
		
		///<summary>
		/// Returns true if the value for the column specified is different
		/// from the current value.
		///</summary>
		/// <param name="column">The column to check.</param>
		/// <returns>True if changes were made, otherwise false.</returns>
		public bool IsPropertyChanged(PlantillaPresupuestoColumn column)
		{		
			
			// Until AcceptChanges has stored a snapshot, the entity counts as changed.
			if (_originalData == null) return true;
			switch(column)
			{
				case PlantillaPresupuestoColumn.IdPlantillaPresupuesto:
					return (this.entityData.IdPlantillaPresupuesto != _originalData.IdPlantillaPresupuesto);
				case PlantillaPresupuestoColumn.Nombre:
					return (this.entityData.Nombre != _originalData.Nombre);
				case PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto:
					return (this.entityData.DescripcionPlantillaPresupuesto != _originalData.DescripcionPlantillaPresupuesto);
				case PlantillaPresupuestoColumn.PeriodoRecurrencia:
					return (this.entityData.PeriodoRecurrencia != _originalData.PeriodoRecurrencia);
				case PlantillaPresupuestoColumn.TipoDocumento:
					return (this.entityData.TipoDocumento != _originalData.TipoDocumento);
				case PlantillaPresupuestoColumn.TipoItemEstimable:
					return (this.entityData.TipoItemEstimable != _originalData.TipoItemEstimable);
				case PlantillaPresupuestoColumn.TipoPropiedad:
					return (this.entityData.TipoPropiedad != _originalData.TipoPropiedad);
				case PlantillaPresupuestoColumn.PeriodoPresupuesto:
					return (this.entityData.PeriodoPresupuesto != _originalData.PeriodoPresupuesto);
				case PlantillaPresupuestoColumn.AdmiteRevision:
					return (this.entityData.AdmiteRevision != _originalData.AdmiteRevision);
				case PlantillaPresupuestoColumn.IdDominioUnidad:
					return (this.entityData.IdDominioUnidad != _originalData.IdDominioUnidad);
				default:
	       			return false;
			}
		}
		
        ///<summary>
        /// Returns true if the any of the object's data values has changed.
        ///</summary>
        public bool HasDataChanged()
        {
            // Like IsPropertyChanged, this counts the entity as changed with no snapshot from
            // AcceptChanges; the source object is not compared, only the key and field values.
            bool result = false;
            if (_originalData == null) return true;
            result = result || (this.entityData.IdPlantillaPresupuesto != _originalData.IdPlantillaPresupuesto);
            result = result || (this.entityData.Nombre != _originalData.Nombre);
            result = result || (this.entityData.DescripcionPlantillaPresupuesto != _originalData.DescripcionPlantillaPresupuesto);
            result = result || (this.entityData.PeriodoRecurrencia != _originalData.PeriodoRecurrencia);
            result = result || (this.entityData.TipoDocumento != _originalData.TipoDocumento);
            result = result || (this.entityData.TipoItemEstimable != _originalData.TipoItemEstimable);
            result = result || (this.entityData.TipoPropiedad != _originalData.TipoPropiedad);
            result = result || (this.entityData.PeriodoPresupuesto != _originalData.PeriodoPresupuesto);
            result = result || (this.entityData.AdmiteRevision != _originalData.AdmiteRevision);
            result = result || (this.entityData.IdDominioUnidad != _originalData.IdDominioUnidad);
			return result;
        }
        
        /// <summary>
		/// Returns an PlantillaPresupuesto object with the original values of the current object.
		/// Sort of a read-only copy.
		/// </summary>
        public PlantillaPresupuesto GetOriginalEntity()
        {
            // Without a snapshot the current values are returned as a copy, so on a never-accepted
            // entity the original and the current entity look the same.
            if(_originalData!=null)
                return CreatePlantillaPresupuesto(_originalData.IdPlantillaPresupuesto, _originalData.Nombre, _originalData.DescripcionPlantillaPresupuesto, _originalData.PeriodoRecurrencia, _originalData.TipoDocumento, _originalData.TipoItemEstimable, _originalData.TipoPropiedad, _originalData.PeriodoPresupuesto, _originalData.AdmiteRevision, _originalData.IdDominioUnidad);
            else 
                return (PlantillaPresupuesto)this.Clone();
		}

       	///<summary>
		/// Determines whether the specified <see cref="PlantillaPresupuesto"/> is equal to the current <see cref="PlantillaPresupuestoBase"/>.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity, and equality
			// compares field values, not identity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is PlantillaPresupuestoBase)
				return ValueEquals(this, (PlantillaPresupuestoBase)Object1);
			else
				return false; 
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Nombre, TipoDocumento and the other text fields fall back to an empty string when null.
			return IdPlantillaPresupuesto.GetHashCode()
			^ (this.Nombre == null ? String.Empty : this.Nombre.ToString()).GetHashCode()
			^ (this.DescripcionPlantillaPresupuesto == null ? String.Empty : this.DescripcionPlantillaPresupuesto.ToString()).GetHashCode()
			^ PeriodoRecurrencia.GetHashCode()
			^ (this.TipoDocumento == null ? String.Empty : this.TipoDocumento.ToString()).GetHashCode()
			^ (this.TipoItemEstimable == null ? String.Empty : this.TipoItemEstimable.ToString()).GetHashCode()
			^ TipoPropiedad.GetHashCode()
			^ PeriodoPresupuesto.GetHashCode()
			^ AdmiteRevision.GetHashCode()
			^ (!this.IdDominioUnidad.HasValue ? String.Empty : this.IdDominioUnidad.ToString()).GetHashCode()
			;
		}


        /// <summary>
        /// Determines whether the specified <c>PlantillaPresupuestoBase</c> is equal to the current <see cref="PlantillaPresupuestoBase"/>.
        /// </summary>
        /// <param name="toObject">
        /// The <see cref="PlantillaPresupuestoBase"/> to compare with the current <see cref="PlantillaPresupuestoBase"/>.
        /// </param>>
        /// <returns>
        /// 	<c>true</c> if the specified <c>PlantillaPresupuestoBase</c> is equal to the current
        /// <see cref="PlantillaPresupuestoBase"/>; otherwise, <c>false</c>.
        /// </returns>
		public virtual bool Equals(PlantillaPresupuestoBase toObject)
		{	
			if (toObject == null) return false;
			
			////Simple Type
			return ValueEquals(this, toObject);
		}
		
		///<summary>
		///Compares values of two Objects of type <see cref="PlantillaPresupuestoBase"/> to determine if they are the same.
		///</summary>
		public static bool ValueEquals(PlantillaPresupuestoBase Object1, PlantillaPresupuestoBase Object2)
		{
			// Two nulls are equal, and exactly one null is not.
			if(Object1 == null && Object2 == null) return true;
			if(Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;

			if (!(Object1.IdPlantillaPresupuesto == Object2.IdPlantillaPresupuesto)) equal = false;
			if (!(Object1.Nombre == Object2.Nombre)) equal = false;
			// Null and non-null descriptions differ, and two null descriptions are equal.
			if (Object1.DescripcionPlantillaPresupuesto != null && Object2.DescripcionPlantillaPresupuesto != null)
			{
				if (!(Object1.DescripcionPlantillaPresupuesto == Object2.DescripcionPlantillaPresupuesto)) equal = false;
			}
			else if (!(((Object1.DescripcionPlantillaPresupuesto == null) && (Object2.DescripcionPlantillaPresupuesto == null)) ||
				      ((Object1.DescripcionPlantillaPresupuesto != null) && (Object2.DescripcionPlantillaPresupuesto != null))))
			{
				equal = false;
			}
			if (!(Object1.PeriodoRecurrencia == Object2.PeriodoRecurrencia)) equal = false;
			if (!(Object1.TipoDocumento == Object2.TipoDocumento)) equal = false;
			if (Object1.TipoItemEstimable != null && Object2.TipoItemEstimable != null)
			{
				if (!(Object1.TipoItemEstimable == Object2.TipoItemEstimable)) equal = false;
			}
			else if (!(((Object1.TipoItemEstimable == null) && (Object2.TipoItemEstimable == null)) ||
				      ((Object1.TipoItemEstimable != null) && (Object2.TipoItemEstimable != null))))
			{
				equal = false;
			}
			if (!(Object1.TipoPropiedad == Object2.TipoPropiedad)) equal = false;
			if (!(Object1.PeriodoPresupuesto == Object2.PeriodoPresupuesto)) equal = false;
			if (!(Object1.AdmiteRevision == Object2.AdmiteRevision)) equal = false;
			if (Object1.IdDominioUnidad != null && Object2.IdDominioUnidad != null)
			{
				// Both values are known to be present here, so the casts to int cannot throw.
				if (!((int)Object1.IdDominioUnidad == (int)Object2.IdDominioUnidad)) equal = false;
			}
			else if (!(((Object1.IdDominioUnidad == null) && (Object2.IdDominioUnidad == null)) ||
				      ((Object1.IdDominioUnidad != null) && (Object2.IdDominioUnidad != null))))
			{
				equal = false;
			}
			return equal;
		}
		
		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// Stores the <see cref="T:ISite"/> associated with the <see cref="T:IComponent"/>.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		///<summary>
		///The site associated with the component.
		///</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Represents the method that will handle the Disposed event raised for an IComponent.
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;

		///<summary>
		/// Calls Dispose(true) to release the resources used by the IComponent.
		/// <seealso cref="Dispose(bool)"/>
		///</summary>
		public virtual void Dispose()      
		{
			// The parent link is dropped first so the disposed entity no longer sends change
			// notices to its list.
			this.parentCollection = null;
					
			Dispose(true);
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);    
		}

		///<summary>
		/// Performs application-defined tasks associated with freeing,
		/// releasing, or resetting unmanaged resources.
		/// Triggers Disposed event.
		///</summary>
		///<param name="disposing">Indicating whether disposing was completed.</param>
		protected virtual void Dispose(bool disposing)
		{ 
			if (disposing) 
			{
				EventHandler handler = this.Disposed;

				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		///<summary>
		/// Gets the <see cref="PlantillaPresupuestoKey"/> key.
		///</summary>
		[XmlIgnore()]
        public virtual PlantillaPresupuestoKey EntityId
		{
			get
			{
					// The key is created on first use and bound to this entity, so it reads and
					// writes through this object.
					if (this._entityId == null)
					{
						this._entityId = new PlantillaPresupuestoKey(this);
					}
					return this._entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity before it is stored.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		
		/// <summary>
        /// Provides access to the entity state for derived classes and create a local copy from entityData.
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
            // The state lives inside entityData, so swapping entityData in CancelEdit or
            // CancelChanges also swaps the state back to what it was when that data was captured.
            get { return entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        public override string EntityTrackingKey
        {
            get 
            {
                // The key is built once from the id at first read and cached, so a later change of
                // the id does not change it. With id 42 it is PlantillaPresupuesto|42.
                if(this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("PlantillaPresupuesto")
						.Append("|").Append(this.IdPlantillaPresupuesto.ToString())
						.ToString();
                return this.entityTrackingKey;
            }
            set 
            {
                // A null assignment is ignored, so the cached key can be replaced but not cleared.
                if(value != null)
                    this.entityTrackingKey = value;
            }
        }
		
		///<summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="PlantillaPresupuesto"/>.
		///</summary>
		public override string ToString()
		{
			// Null description, item type and unit print as empty; the type name leads and each
			// field is on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{11}{10}- IdPlantillaPresupuesto: {0}{10}- Nombre: {1}{10}- DescripcionPlantillaPresupuesto: {2}{10}- PeriodoRecurrencia: {3}{10}- TipoDocumento: {4}{10}- TipoItemEstimable: {5}{10}- TipoPropiedad: {6}{10}- PeriodoPresupuesto: {7}{10}- AdmiteRevision: {8}{10}- IdDominioUnidad: {9}{10}", IdPlantillaPresupuesto, Nombre, this.DescripcionPlantillaPresupuesto == null ? String.Empty : this.DescripcionPlantillaPresupuesto.ToString(), PeriodoRecurrencia, TipoDocumento, this.TipoItemEstimable == null ? String.Empty : this.TipoItemEstimable.ToString(), TipoPropiedad, PeriodoPresupuesto, AdmiteRevision, IdDominioUnidad == null ? String.Empty : IdDominioUnidad.ToString(), Environment.NewLine, GetType());
		}
		
		///<summary>
		/// Invokes ColumnChanging event.
		///</summary> 
		/// <param name="column">One of the <see cref="PlantillaPresupuestoColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(PlantillaPresupuestoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		///<summary>
		///Invokes ColumnChanged event.
		///</summary>
		/// <param name="column">One of the <see cref="PlantillaPresupuestoColumn"/> enumeration values.</param>
		/// <remarks>Triggers Entity.Changed event to indicate something in object graph changed</remarks>/// 
		public virtual void OnColumnChanged(PlantillaPresupuestoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Invokes ColumnChanging event.
		///</summary> 
		/// <param name="column">One of the <see cref="PlantillaPresupuestoColumn"/> enumeration values.</param>
		/// <param name="value">The new value for the column.</param>
		public virtual void OnColumnChanging(PlantillaPresupuestoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				PlantillaPresupuestoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new PlantillaPresupuestoEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// Invokes ColumnChanged event.
		///</summary> 
		/// <param name="column">One of the <see cref="PlantillaPresupuestoColumn"/> enumeration values.</param>
		/// <param name="value">The new value for the column.</param>
		///<remarks>Triggers Entity.Changed event to indicate something in object graph changed</remarks>
		public virtual void OnColumnChanged(PlantillaPresupuestoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				PlantillaPresupuestoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new PlantillaPresupuestoEventArgs(column, value));
				}
				// The parent collection is told after the column handlers run, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}

		#region EntityData
        /// <summary>
        /// Represents the data for a PlantillaPresupuesto object.
        /// </summary>
        [Serializable]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public class PlantillaPresupuestoEntityData : ICloneable, ICloneableEx
        {

					
			#region Private Declarations
			/// <summary>
			/// A fresh data block starts as Added, so an entity built by either constructor counts
			/// as new until AcceptChanges or a loader sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public long IdPlantillaPresupuesto;
			public long OriginalIdPlantillaPresupuesto;
			public string Nombre = string.Empty;
			public string DescripcionPlantillaPresupuesto = null;
			public int PeriodoRecurrencia = (int)0;
			public string TipoDocumento = string.Empty;
			public string TipoItemEstimable = null;
			public int TipoPropiedad = (int)0;
			public int PeriodoPresupuesto = (int)0;
			public bool AdmiteRevision = false;
			public System.Nullable<int> IdDominioUnidad = null;
			private DominioUnidad _idDominioUnidadSource = null;
			#endregion			
			#region IdDominioUnidadSource Member

			/// <summary>
			/// This property gets/sets the data.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public virtual DominioUnidad IdDominioUnidadSource
			{
			    get
			    {
			        return this._idDominioUnidadSource;
			    }
			    set
			    {
			        this._idDominioUnidadSource = value;
			    }
			} 
			#endregion
			
			/// <summary>
			/// Creates a copy of PlantillaPresupuestoEntityData.
			/// </summary>
			public object Clone()
			{
				// Shallow copy used for edit backups and the original snapshot: strings are shared
				// references, the unit source is cloned only when present, and the entity state
				// travels with the data so a rollback also restores the state.
				PlantillaPresupuestoBase.PlantillaPresupuestoEntityData copy = new PlantillaPresupuestoBase.PlantillaPresupuestoEntityData();

											
				copy.IdPlantillaPresupuesto = this.IdPlantillaPresupuesto;
															copy.OriginalIdPlantillaPresupuesto = this.OriginalIdPlantillaPresupuesto;
															copy.Nombre = this.Nombre;
															copy.DescripcionPlantillaPresupuesto = this.DescripcionPlantillaPresupuesto;
															copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
															copy.TipoDocumento = this.TipoDocumento;
															copy.TipoItemEstimable = this.TipoItemEstimable;
															copy.TipoPropiedad = this.TipoPropiedad;
															copy.PeriodoPresupuesto = this.PeriodoPresupuesto;
															copy.AdmiteRevision = this.AdmiteRevision;
															copy.IdDominioUnidad = this.IdDominioUnidad;
															if (this.IdDominioUnidadSource != null)
				copy.IdDominioUnidadSource = PlantillaPresupuestoBase.MakeCopyOf(this.IdDominioUnidadSource) as DominioUnidad;
																												// The state is copied last so the clone reports the
																												// same Added, Changed or Unchanged state as the
																												// source rather than the Added default of a fresh
																												// instance.
																												copy.EntityState = this.EntityState;
				return copy;
			}
					
			/// <summary>
			/// Creates a copy of PlantillaPresupuestoEntityData.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
						
				PlantillaPresupuestoBase.PlantillaPresupuestoEntityData copy = new PlantillaPresupuestoBase.PlantillaPresupuestoEntityData();
				
				
				copy.IdPlantillaPresupuesto = this.IdPlantillaPresupuesto;
				
				copy.OriginalIdPlantillaPresupuesto = this.OriginalIdPlantillaPresupuesto;
				
				copy.Nombre = this.Nombre;
				
				copy.DescripcionPlantillaPresupuesto = this.DescripcionPlantillaPresupuesto;
				
				copy.PeriodoRecurrencia = this.PeriodoRecurrencia;
				
				copy.TipoDocumento = this.TipoDocumento;
				
				copy.TipoItemEstimable = this.TipoItemEstimable;
				
				copy.TipoPropiedad = this.TipoPropiedad;
				
				copy.PeriodoPresupuesto = this.PeriodoPresupuesto;
				
				copy.AdmiteRevision = this.AdmiteRevision;
				
				copy.IdDominioUnidad = this.IdDominioUnidad;
				
				// Shares a unit copy already made in this pass; otherwise the unit is copied with
				// the same dictionary.
				if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
					copy.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
				else
					copy.IdDominioUnidadSource = PlantillaPresupuestoBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
				
				copy.EntityState = this.EntityState;
				return copy;
			}
					
									
			#region EntityState
			///<summary>
			/// Gets or sets the <see cref="EntityState"/>  of this object.
			///</summary>
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get{ return this.currentEntityState;}
				set{ this.currentEntityState = value;}
			}
			
			#endregion
						

        }
        #endregion EntityData

		
		///<summary>
		/// Gets the original database values for the object.
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public PlantillaPresupuestoBase.PlantillaPresupuestoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		///<summary>
		/// Internal
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
	}
	
} // end namespace
