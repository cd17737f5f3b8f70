using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// GPCamion business entity base class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class GPCamionBase : EntityBase, IGPCamion, IEntityId<GPCamionKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
    {
    	#region Variable Declarations
		private GPCamionEntityData entityData;
		private GPCamionEntityData _originalData;
		private GPCamionEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<GPCamion> parentCollection;
		private GPCamionKey _entityId;		
		#endregion

		#region Events
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event GPCamionEventHandler ColumnChanging;
		[field: NonSerialized]
		public event GPCamionEventHandler ColumnChanged;
		#endregion
		
		#region Private EntityState Variables
		// Variable to Avoid firing Any Events when we are already inside a Txn
		private bool inTxn = false;
		#endregion
		
		#region Site Component
		private System.ComponentModel.ISite _site = null;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public GPCamionBase()
		{
			entityData = new GPCamionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public GPCamionBase(long _idSysCamion, string _idCamion, string _matriculaVehiculo, string _descripcion, int _tipoCamion, System.Nullable<long> _idSysConductor, bool _desactivado)
		{
			entityData = new GPCamionEntityData();
			backupData = null;

			this.IdSysCamion = _idSysCamion;
			this.IdCamion = _idCamion;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.Descripcion = _descripcion;
			this.TipoCamion = _tipoCamion;
			this.IdSysConductor = _idSysConductor;
			this.Desactivado = _desactivado;
		}				
		#endregion Constructors

		#region Factory Methods
		/// <summary>
		/// Creates a new <see cref="GPCamion"/> object.
		///
		///<param name="_idSysCamion"></param>
		///<param name="_idCamion"></param>
		///<param name="_matriculaVehiculo"></param>
		///<param name="_descripcion"></param>
		///<param name="_tipoCamion"></param>
		///<param name="_idSysConductor"></param>
		///<param name="_desactivado"></param>
		/// </summary>
		public static GPCamion CreateGPCamion(long _idSysCamion, string _idCamion, string _matriculaVehiculo, string _descripcion, int _tipoCamion, System.Nullable<long> _idSysConductor, bool _desactivado)
		{
			GPCamion newGPCamion = new GPCamion();
			newGPCamion.IdSysCamion = _idSysCamion;
			newGPCamion.IdCamion = _idCamion;
			newGPCamion.MatriculaVehiculo = _matriculaVehiculo;
			newGPCamion.Descripcion = _descripcion;
			newGPCamion.TipoCamion = _tipoCamion;
			newGPCamion.IdSysConductor = _idSysConductor;
			newGPCamion.Desactivado = _desactivado;
			return newGPCamion;
		}
		#endregion Factory Methods

		#region Properties
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysCamion
		{
			get
			{
				return entityData.IdSysCamion; 
			}
			
			set
			{   if (entityData.IdSysCamion == value) return;
				
				// ColumnChanging receives the old value; ColumnChanged below receives the new one.
				OnColumnChanging(GPCamionColumn.IdSysCamion, entityData.IdSysCamion);
				entityData.IdSysCamion = value;			
				// update the primary key
				EntityId.IdSysCamion = value;
				// Only Unchanged moves to Changed, so Added or Deleted records keep their state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.IdSysCamion, entityData.IdSysCamion);
				// OnPropertyChanged is called even when entity events are suppressed in
				// OnColumnChanged.
				OnPropertyChanged("IdSysCamion");
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdSysCamion
		{
			// Not touched by the IdSysCamion setter, so it keeps the id the row was loaded with
			// until set explicitly.
			get { return entityData.OriginalIdSysCamion; }
			set { entityData.OriginalIdSysCamion = value; }
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdCamion
		{
			get
			{
				return entityData.IdCamion; 
			}
			
			set
			{   if (entityData.IdCamion == value) return;
				
				OnColumnChanging(GPCamionColumn.IdCamion, entityData.IdCamion);
				entityData.IdCamion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.IdCamion, entityData.IdCamion);
				OnPropertyChanged("IdCamion");
			}
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string MatriculaVehiculo
		{
			get
			{
				return entityData.MatriculaVehiculo; 
			}
			
			set
			{   if (entityData.MatriculaVehiculo == value) return;
				
				OnColumnChanging(GPCamionColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get
			{
				return entityData.Descripcion; 
			}
			
			set
			{   if (entityData.Descripcion == value) return;
				
				OnColumnChanging(GPCamionColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int TipoCamion
		{
			get
			{
				return entityData.TipoCamion; 
			}
			
			set
			{   if (entityData.TipoCamion == value) return;
				
				OnColumnChanging(GPCamionColumn.TipoCamion, entityData.TipoCamion);
				entityData.TipoCamion = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.TipoCamion, entityData.TipoCamion);
				OnPropertyChanged("TipoCamion");
			}
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysConductor
		{
			get
			{
				return entityData.IdSysConductor; 
			}
			
			set
			{   if (entityData.IdSysConductor == value) return;
				
				OnColumnChanging(GPCamionColumn.IdSysConductor, entityData.IdSysConductor);
				entityData.IdSysConductor = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.IdSysConductor, entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual bool Desactivado
		{
			get
			{
				return entityData.Desactivado; 
			}
			
			set
			{   if (entityData.Desactivado == value) return;
				
				OnColumnChanging(GPCamionColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GPCamionColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
						

		/// <summary>
		/// Holds data from a joined table if ForeignKeys exist on the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false),
		Bindable(BindableSupport.No)]
		public virtual GPConductor IdSysConductorSource
		{
			// Stored in entityData, so CancelEdit and CancelChanges also restore or reset the
			// loaded driver object.
			get { return entityData.IdSysConductorSource; }
			set { entityData.IdSysConductorSource = value; }
		}
		#endregion Properties
		
		#region Validation
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// NotNull allows an empty string; GPCamion adds StringRequired for that.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCamion", "Id Camion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCamion", "Id Camion", 20));
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MatriculaVehiculo", "Matricula Vehiculo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));

			// Static event, so one handler adds rules to every GPCamion created afterwards.
			if (AfterAddValidationRules != null)
			   AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion Validation
						
		#region Table Metadata
	    /// <summary>
	    /// Table Name in the datasource.
	    /// </summary>
	    [Browsable(false)]
	    [XmlIgnore]
	    public override string TableName
	    {
			get { return "GPCamion"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{   return new string[]{"IdSysCamion","IdCamion","MatriculaVehiculo","Descripcion","TipoCamion","IdSysConductor","Desactivado"};
			}
		}
	    #endregion Table Metadata

		#region BindingList Implementation
	
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
	
		public void OnCancelAddNew()
		{
			// if events are not suppressed
			if ( ! SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}				
        #endregion BindingList Implementation

		#region IEditableObject Implementation

        void IEditableObject.BeginEdit()
        {
			// Nested BeginEdit calls are ignored, so the first snapshot is the one CancelEdit
			// restores.
			if (!inTxn)
            {
				// The snapshot is a clone, so later property sets do not alter it.
				backupData = entityData.Clone() as GPCamionEntityData;
				inTxn = true;
			}
		}

        void IEditableObject.CancelEdit()
        {
			if (inTxn)
            {
				// Restores the snapshot; property setters are bypassed, so no change events fire
				// for the revert.
				entityData = backupData;
				backupData = null;
                inTxn = false;
				if( this.bindingIsNew )
				{
					// A row added through the binding list and then cancelled is removed from that
					// list.
					if( parentCollection != null ) parentCollection.Remove(this as GPCamion);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// EndEdit without BeginEdit does nothing.
			if (inTxn)
			{
				backupData = null;
				
				// if this is a new object & was added via IBindingList
				if ( IsDirty )
				{
					if ( this.bindingIsNew )
					{
						// A new row added through the binding list becomes Added only if something
						// was edited.
						this.EntityState = EntityState.Added;
	                	this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from the list.
				bindingIsNew = false;
                inTxn = false;
			}
        }
		#endregion IEditableObject Implementation
		
		#region Parent Container
		/// <summary>
		/// Parent Collection of the object
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any collection other than TList of GPCamion is stored as null.
			set { parentCollection = value as TList<GPCamion>; }
		}
		
		private void OnEntityChanged()
		{
			// if events are not suppressed
			if ( ! SuppressEntityEvents && ! inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as GPCamion);
			}
		}
		#endregion Parent Container

		#region ICloneable Members

		///<exclude />			
		protected virtual GPCamion Copy(System.Collections.IDictionary existingCopies)
        {
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}				
			GPCamion copy = new GPCamion();
			// The copy is registered before nested objects are copied, so a cycle back to this
			// entity reuses it instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// To Avoid Firing Events
			copy.SuppressEntityEvents = true;
					        
			copy.IdSysCamion = this.IdSysCamion;
			// Set after IdSysCamion because that setter leaves the original id untouched.
			copy.OriginalIdSysCamion = this.OriginalIdSysCamion;
			copy.IdCamion = this.IdCamion;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.Descripcion = this.Descripcion;
			copy.TipoCamion = this.TipoCamion;
			copy.IdSysConductor = this.IdSysConductor;
			copy.Desactivado = this.Desactivado;

			// A driver already copied in this pass is reused, so shared references stay shared in
			// the copy.
			if (this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
				copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
			else
				copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;

			// Copy the Custom Bag Collections
			foreach(DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
					    
			// Reset the EntityState            		
			copy.EntityState = this.EntityState;
			// To Avoid Firing Events
			copy.SuppressEntityEvents = false;
			return copy;
		}
        
		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public virtual GPCamion Copy()
		{
			return this.Copy(null);
		}

        /// <summary>
		/// Returns a copy of this object
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);			
		}
		
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

        ///<exclude />		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		///<exclude />
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		/// Performs a Deep Copy of the object.
		///</summary>
		///<returns>A Deep Copy of the object.</returns>
		///<exclude />
		public virtual GPCamion DeepCopy()
		{
			// Goes through EntityHelper rather than Copy, so the result may differ from Copy.
			return EntityHelper.Clone<GPCamion>(this as GPCamion);			
		}
		
		#endregion

		#region Revert Changes

		/// <summary>
		/// Reverts all changes made to this object since it was last fetched or saved.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this;
			// Ends any open edit first so its snapshot cannot overwrite the reverted data.
			obj.CancelEdit();
			
			entityData = null;
			if (_originalData != null)
			{
				// revert all data
				entityData = _originalData.Clone() as GPCamionEntityData;
			}
			else
			{
				// With no accepted original, all fields reset to defaults and the state becomes
				// Added.
				entityData = new GPCamionEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// Base handling runs first; the snapshot taken next is the new baseline for dirty
			// checks and revert.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPCamionEntityData;
		}
		#endregion Revert Changes

		#region IsDirty Methods

		/// <summary>
		/// This method takes a GPCamionColumn object in and determines whether the value is dirty.
		/// </summary>
		public bool IsPropertyChanged(GPCamionColumn column)
		{
			bool columnChanged = false; // default
			if (_originalData == null)
				return true;

			switch (column)
			{
				case GPCamionColumn.IdSysCamion:
					// Counts the entity as changed when AcceptChanges has never run, because
					// _originalData is then null.
					columnChanged = (this.entityData.IdSysCamion != _originalData.IdSysCamion);
					break;
				case GPCamionColumn.IdCamion:
					columnChanged = (this.entityData.IdCamion != _originalData.IdCamion);
					break;
				case GPCamionColumn.MatriculaVehiculo:
					columnChanged = (this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
					break;
				case GPCamionColumn.Descripcion:
					columnChanged = (this.entityData.Descripcion != _originalData.Descripcion);
					break;
				case GPCamionColumn.TipoCamion:
					columnChanged = (this.entityData.TipoCamion != _originalData.TipoCamion);
					break;
				case GPCamionColumn.IdSysConductor:
					columnChanged = (this.entityData.IdSysConductor != _originalData.IdSysConductor);
					break;
				case GPCamionColumn.Desactivado:
					columnChanged = (this.entityData.Desactivado != _originalData.Desactivado);
					break;
				default:
					break;
			}
			return columnChanged;
		}

		/// <summary>
		/// Property returns true if anything has changed
		/// </summary> 
		public bool HasDataChanged() 
		{
			bool hasDataChanged = false; // default
			if (_originalData == null)
				return true;
			
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			hasDataChanged = hasDataChanged || (this.entityData.IdSysCamion != _originalData.IdSysCamion);
			hasDataChanged = hasDataChanged || (this.entityData.IdCamion != _originalData.IdCamion);
			hasDataChanged = hasDataChanged || (this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
			hasDataChanged = hasDataChanged || (this.entityData.Descripcion != _originalData.Descripcion);
			hasDataChanged = hasDataChanged || (this.entityData.TipoCamion != _originalData.TipoCamion);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysConductor != _originalData.IdSysConductor);
			hasDataChanged = hasDataChanged || (this.entityData.Desactivado != _originalData.Desactivado);
			return hasDataChanged;
		}
		#endregion IsDirty Methods

		#region GetOriginalEntity
		/// <summary>
		/// returns a GPCamion object with the original values
		/// </summary>
		public GPCamion GetOriginalEntity()
		{
			// Without an original snapshot, the current values are returned as a clone.
			if (_originalData != null)	
				return CreateGPCamion(this._originalData.IdSysCamion, this._originalData.IdCamion, this._originalData.MatriculaVehiculo, this._originalData.Descripcion, this._originalData.TipoCamion, this._originalData.IdSysConductor, this._originalData.Desactivado);
			else
				return this.Clone() as GPCamion;
		}
		#endregion GetOriginalEntity

		#region Equality Methods
		
		/// <summary>
		/// Evaluates Class Instance Equality.
		/// </summary>
		/// <param name="Object1">Object to compare To</param>
		public override bool Equals(Object Object1)
		{
			// DBNull and other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPCamionBase)
				return ValueEquals(this, (GPCamionBase)Object1);
			return false;
		}

		///<summary>
		/// This method generates a hash code for this object.
		///</summary>
		public override int GetHashCode()
		{
			// A null IdCamion, MatriculaVehiculo, Descripcion or IdSysConductor hashes like an
			// empty string. Fields can change, so the hash of a stored entity can change
			// too.
			return (this.IdSysCamion.GetHashCode() ^ ((this.IdCamion == null) ? string.Empty : this.IdCamion.ToString()).GetHashCode() ^ ((this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode() ^ ((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ this.TipoCamion.GetHashCode() ^ ((this.IdSysConductor == null) ? string.Empty : this.IdSysConductor.ToString()).GetHashCode() ^ this.Desactivado.GetHashCode());
		}

		///<summary>
		/// This method determines whether two object instances are equal.
		///</summary>
		public virtual bool Equals(GPCamionBase toObject)
		{
			if (toObject == null)
				return false;
				
			return GPCamionBase.ValueEquals(this, toObject);
		}

		///<summary>
		/// This method determines property value equality of the two parameters.
		///</summary>
		public static bool ValueEquals(GPCamionBase Object1, GPCamionBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
			
			bool equals = true;
			
			// Every field is compared; IdSysConductorSource and custom fields are ignored.
			if (Object1.IdSysCamion != Object2.IdSysCamion)
					equals = false;
			if (Object1.IdCamion != Object2.IdCamion)
					equals = false;
			if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
					equals = false;
			// Both null counts as equal; exactly one null counts as different.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equals = false;
			}
			// only one is null
			else if ((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
			{
				equals = false;
			}
			if (Object1.TipoCamion != Object2.TipoCamion)
					equals = false;
			if (Object1.IdSysConductor != null && Object2.IdSysConductor != null)
			{
				if (Object1.IdSysConductor != Object2.IdSysConductor)
					equals = false;
			}
			// only one is null
			else if ((Object1.IdSysConductor == null) ^ (Object2.IdSysConductor == null))
			{
				equals = false;
			}
			
			if (Object1.Desactivado != Object2.Desactivado)
					equals = false;
			return equals;
		}
		#endregion Equality Methods

		#region IComponent Members
		/// <summary>
		/// The site for the component
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set	{ _site = value;	}
		}

		// Adding Implementation of IComponet also for the sake of 
		// of XmlSerializer since EntityBase gets IXmlSerialization!!
		// The XmlSerializer of .Net tries to be too smart, excluding
		// properties returning an interface impl. even if we tell him
		// to ignore the properties marked implementing the interface
		/// <exclude />
		[field: NonSerialized]
		public event EventHandler Disposed;		

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose() 
		{
			// Release parent reference
			parentCollection = null;
			// Dispose of the object
			Dispose(true); 
			System.GC.SuppressFinalize(this);
		}


		/// <summary>
		/// Dispose
		/// </summary>
		protected virtual void Dispose(bool disposing) 
		{ 
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion IComponent Members
		
		#region Primary Key
		/// <summary>
		/// EntityId Class for Primary Key of GPCamion
		/// </summary>
		[XmlIgnore]
		public virtual GPCamionKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Created lazily from the current IdSysCamion and tied to this entity.
					_entityId = new GPCamionKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// The key is tied to this entity, so its id setter writes back here.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion Primary Key

		#region Custom Entity Data Access

		#region Inner class GPCamionEntityData
		///<exclude />		
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPCamionEntityData : ICloneable, ICloneableEx
		{
			public long IdSysCamion;
			
			public long OriginalIdSysCamion;

			/// <summary>
			/// A new data object starts as Added, so new entities are Added until loaded or
			/// accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			public string IdCamion = string.Empty;
			
			public string MatriculaVehiculo = string.Empty;
			
			public string Descripcion = null;
			
			public int TipoCamion = 0;
			
			public System.Nullable<long> IdSysConductor = null;
			
			public bool Desactivado = false;

			private GPConductor _idSysConductorSource = null;

			[Browsable(false)]
			[XmlIgnore]
			public virtual GPConductor IdSysConductorSource
			{
				get { return _idSysConductorSource; }
				set { _idSysConductorSource = value; }
			}

			/// <summary>
			/// Makes a copy of the inner class
			/// </summary> 
			public object Clone()
			{

				GPCamionEntityData newDataObject = new GPCamionEntityData();
				
				newDataObject.IdSysCamion = this.IdSysCamion;
				newDataObject.OriginalIdSysCamion = this.OriginalIdSysCamion;
				newDataObject.IdCamion = this.IdCamion;
				newDataObject.MatriculaVehiculo = this.MatriculaVehiculo;
				newDataObject.Descripcion = this.Descripcion;
				newDataObject.TipoCamion = this.TipoCamion;
				newDataObject.IdSysConductor = this.IdSysConductor;
				newDataObject.Desactivado = this.Desactivado;

				// Copies through ICloneable only, so shared references are not kept, unlike
				// Clone(IDictionary).
				if (IdSysConductorSource != null) newDataObject.IdSysConductorSource = GPCamionBase.MakeCopyOf(this.IdSysConductorSource) as GPConductor;

				// Reset the EntityState
				newDataObject.EntityState = this.EntityState;				
				return newDataObject;
			}
			
			/// <summary>
			/// Makes a copy of the inner class
			/// </summary> 
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				GPCamionEntityData newDataObject = new GPCamionEntityData();
				
				newDataObject.IdSysCamion = this.IdSysCamion;
				newDataObject.OriginalIdSysCamion = this.OriginalIdSysCamion;
				newDataObject.IdCamion = this.IdCamion;
				newDataObject.MatriculaVehiculo = this.MatriculaVehiculo;
				newDataObject.Descripcion = this.Descripcion;
				newDataObject.TipoCamion = this.TipoCamion;
				newDataObject.IdSysConductor = this.IdSysConductor;
				newDataObject.Desactivado = this.Desactivado;
				if (IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
					newDataObject.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
				else
					newDataObject.IdSysConductorSource = GPCamionBase.MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;

				// Reset the EntityState
				newDataObject.EntityState = this.EntityState;				
				return newDataObject;
			}
		}
		#endregion Inner class GPCamionEntityData
		
		#region EntityState Property
		///<exclude />
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		#endregion EntityState Property

		/// <summary>
		/// This repository lets us get a unique string that represents
		/// this object, that can also be used as a key for a Hashtable.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPCamion").Append("|").Append(this.IdSysCamion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		///<exclude />
		///<summary>
		/// Creates a human readable string value for a GPCamion object instance.
		///</summary>
		public override string ToString()
		{				
			// The type name ({8}) comes first, then one "- Name: value" line per field; null
			// fields show as empty.
			return string.Format(CultureInfo.InvariantCulture, "{8}{7}- IdSysCamion: {0}{7}- IdCamion: {1}{7}- MatriculaVehiculo: {2}{7}- Descripcion: {3}{7}- TipoCamion: {4}{7}- IdSysConductor: {5}{7}- Desactivado: {6}{7}", this.IdSysCamion, this.IdCamion, this.MatriculaVehiculo, (this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(), this.TipoCamion, (this.IdSysConductor == null) ? string.Empty : this.IdSysConductor.ToString(), this.Desactivado, Environment.NewLine, this.GetType());
		}

		#endregion ToString

		#region Fire Events
		/// <summary>
		/// Fires the OnColumnChanging event for a particular <see cref="GPCamionColumn" />.
		/// </summary>
		public virtual void OnColumnChanging(GPCamionColumn column)
		{
			this.OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Fires the OnColumnChanged event for a particular <see cref="GPCamionColumn" />.
		/// </summary>
		public virtual void OnColumnChanged(GPCamionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		
		/// <summary>
		/// Fires the OnColumnChanging event for a particular <see cref="GPCamionColumn" />.
		/// </summary>
		public virtual void OnColumnChanging(GPCamionColumn column, object value)
		{
			// if events are not suppressed
			if( ! SuppressEntityEvents )
			{
				GPCamionEventHandler handler = ColumnChanging;
				if( handler != null)
				{
					handler(this, new GPCamionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Fires the OnColumnChanged event for a particular <see cref="GPCamionColumn" />.
		/// </summary>
		public virtual void OnColumnChanged(GPCamionColumn column, object value)
		{
			// if events are not suppressed
			if( ! SuppressEntityEvents )
			{					
				GPCamionEventHandler handler1 = ColumnChanged;
				if( handler1 != null)
				{
					handler1(this, new GPCamionEventArgs(column, value));
				}
				// List notification follows ColumnChanged and is also skipped when events are
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion Fire Events
		
		#region OriginalData
		///<exclude />
		[Browsable(false)]
		public GPCamionEntityData OriginalData { get { return this._originalData; } }
		#endregion OriginalData


		#region IGPCamion Members

		/// <summary>
		/// Determine if this object(GPCamion) is the same
		/// table instance as the passed in object
		///</summary>
		/// <returns>Indicating whether this object(GPCamion) and the passed in object are in the same table</returns>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{return false;}
		}

		#endregion IGPCamion Members
	}
}
