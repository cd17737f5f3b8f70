using System;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a ORMCORE entity type for table 'ExpedicionBarco'.
	/// </summary>
	/// <remarks>
	/// Use the entity <see cref="ExpedicionBarco"/> class to specify
	/// input and/or output parameter value(s).
	/// </remarks>
	[System.CLSCompliant(true)]
	[System.Serializable()]
	public abstract class ExpedicionBarcoBase : EntityBase, IExpedicionBarco, IEntityId<ExpedicionBarcoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Constructors
				
		/// <summary>
		/// Initializes a new instance of the ExpedicionBarcoBase class.
		/// </summary>
		public ExpedicionBarcoBase()
		{
			// A null backup means no edit is open.
			entityData = new ExpedicionBarcoEntityData();
			this.backupData = null;
		
		}//End Constructor
		
		/// <summary>
		/// 	
		/// Initializes a new instance of the ExpedicionBarcoBase class.
		///</summary>
		public ExpedicionBarcoBase(long _idExpedicionBarco, string _idTransportista, System.Nullable<DateTime> _fechaHoraCarga, System.Nullable<DateTime> _fechaHoraCargaEstimada, string _observacionesExpedicion, bool _expedicionPagada, string _agenteAduana, string _nombreBarco, decimal _importeTransporte)
		{
			this.entityData = new ExpedicionBarcoEntityData();
			this.backupData = null;
					
			// Values are assigned through the setters, but the data starts as Added, so the state
			// stays Added after they run.
			this.IdExpedicionBarco = _idExpedicionBarco;
			this.IdTransportista = _idTransportista;
			this.FechaHoraCarga = _fechaHoraCarga;
			this.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			this.ObservacionesExpedicion = _observacionesExpedicion;
			this.ExpedicionPagada = _expedicionPagada;
			this.AgenteAduana = _agenteAduana;
			this.NombreBarco = _nombreBarco;
			this.ImporteTransporte = _importeTransporte;
		}//End Constructor
		
		public static ExpedicionBarco CreateExpedicionBarco(long _idExpedicionBarco, string _idTransportista, System.Nullable<DateTime> _fechaHoraCarga, System.Nullable<DateTime> _fechaHoraCargaEstimada, string _observacionesExpedicion, bool _expedicionPagada, string _agenteAduana, string _nombreBarco, decimal _importeTransporte)
		{
			// The same rules apply as in the constructor: setters run, and the new entity stays
			// Added.
			ExpedicionBarco newExpedicionBarco = new ExpedicionBarco();
			newExpedicionBarco.IdExpedicionBarco = _idExpedicionBarco;
			newExpedicionBarco.IdTransportista = _idTransportista;
			newExpedicionBarco.FechaHoraCarga = _fechaHoraCarga;
			newExpedicionBarco.FechaHoraCargaEstimada = _fechaHoraCargaEstimada;
			newExpedicionBarco.ObservacionesExpedicion = _observacionesExpedicion;
			newExpedicionBarco.ExpedicionPagada = _expedicionPagada;
			newExpedicionBarco.AgenteAduana = _agenteAduana;
			newExpedicionBarco.NombreBarco = _nombreBarco;
			newExpedicionBarco.ImporteTransporte = _importeTransporte;
			return newExpedicionBarco;
		}//End Create Method
		#endregion
		#region Public Properties
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdExpedicionBarco		
		{
			get
			{
				return entityData.IdExpedicionBarco;
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and EntityState
				// does not change.
				if (entityData.IdExpedicionBarco == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged the new one, so handlers
				// can compare the two.
				OnColumnChanging(ExpedicionBarcoColumn.IdExpedicionBarco, entityData.IdExpedicionBarco);
				entityData.IdExpedicionBarco = value;
				// The key object is kept in step with the id; reading EntityId creates the key if
				// it does not exist yet.
				EntityId.IdExpedicionBarco = value;
				// Only Unchanged becomes Changed. Added and every other state are kept, so a row
				// that was never saved still counts as new after edits.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.IdExpedicionBarco, entityData.IdExpedicionBarco);
				OnPropertyChanged("IdExpedicionBarco");
			}
		}//End Property
		[Browsable(false)]
		public virtual long OriginalIdExpedicionBarco		
		{
			get
			{
				return entityData.OriginalIdExpedicionBarco;
			}
			
			set
			{
				// The original id can be set directly, with no change events and no effect on
				// EntityState.
				entityData.OriginalIdExpedicionBarco = value;
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdTransportista		
		{
			get
			{
				return entityData.IdTransportista;
			}
			
			set
			{
				if (entityData.IdTransportista == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<DateTime> FechaHoraCarga		
		{
			get
			{
				return entityData.FechaHoraCarga;
			}
			
			set
			{
				if (entityData.FechaHoraCarga == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				entityData.FechaHoraCarga = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.FechaHoraCarga, entityData.FechaHoraCarga);
				OnPropertyChanged("FechaHoraCarga");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<DateTime> FechaHoraCargaEstimada		
		{
			get
			{
				return entityData.FechaHoraCargaEstimada;
			}
			
			set
			{
				if (entityData.FechaHoraCargaEstimada == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.FechaHoraCargaEstimada, entityData.FechaHoraCargaEstimada);
				entityData.FechaHoraCargaEstimada = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.FechaHoraCargaEstimada, entityData.FechaHoraCargaEstimada);
				OnPropertyChanged("FechaHoraCargaEstimada");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string ObservacionesExpedicion		
		{
			get
			{
				return entityData.ObservacionesExpedicion;
			}
			
			set
			{
				if (entityData.ObservacionesExpedicion == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				entityData.ObservacionesExpedicion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				OnPropertyChanged("ObservacionesExpedicion");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool ExpedicionPagada		
		{
			get
			{
				return entityData.ExpedicionPagada;
			}
			
			set
			{
				if (entityData.ExpedicionPagada == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.ExpedicionPagada, entityData.ExpedicionPagada);
				entityData.ExpedicionPagada = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.ExpedicionPagada, entityData.ExpedicionPagada);
				OnPropertyChanged("ExpedicionPagada");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string AgenteAduana		
		{
			get
			{
				return entityData.AgenteAduana;
			}
			
			set
			{
				if (entityData.AgenteAduana == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.AgenteAduana, entityData.AgenteAduana);
				entityData.AgenteAduana = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.AgenteAduana, entityData.AgenteAduana);
				OnPropertyChanged("AgenteAduana");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string NombreBarco		
		{
			get
			{
				return entityData.NombreBarco;
			}
			
			set
			{
				if (entityData.NombreBarco == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.NombreBarco, entityData.NombreBarco);
				entityData.NombreBarco = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.NombreBarco, entityData.NombreBarco);
				OnPropertyChanged("NombreBarco");
			}
		}//End Property
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal ImporteTransporte		
		{
			get
			{
				return entityData.ImporteTransporte;
			}
			
			set
			{
				if (entityData.ImporteTransporte == value)
					return;

				OnColumnChanging(ExpedicionBarcoColumn.ImporteTransporte, entityData.ImporteTransporte);
				entityData.ImporteTransporte = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ExpedicionBarcoColumn.ImporteTransporte, entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte");
			}
		}//End Property
		///<summary>
		/// Holds a reference to the Transportistas object.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			get
			{
				return entityData.IdTransportistaSource;
			}

			set
			{
				entityData.IdTransportistaSource = value;
			}
		}//End Property


		#endregion
		#region Extended Properties
		/// <summary>		
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Called when the object is added to a collection
		/// </summary>
		protected override void AddValidationRules()
		{
			// Maximum lengths are 20 for IdTransportista, 255 for the notes, and 150 each for
			// AgenteAduana and NombreBarco.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesExpedicion", "Observaciones Expedicion", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AgenteAduana", "Agente Aduana", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreBarco", "Nombre Barco", 150));
			// The event is static, so a handler added once runs for every ExpedicionBarco instance
			// whose rules are built.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}//End AddValidationRules
	
		#endregion

		#region Misc Properties
		
		/// <summary>
		/// Returns the Table name in the database	
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string TableName
		{
			get {return "ExpedicionBarco";}
		}
		/// <summary>
		/// Returns the Column names in the database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		public override string[] TableColumns
		{
			get {return new string[] {"IdExpedicionBarco", "IdTransportista", "FechaHoraCarga", "FechaHoraCargaEstimada", "ObservacionesExpedicion", "ExpedicionPagada", "AgenteAduana", "NombreBarco", "ImporteTransporte"};}
		}

		/// <summary>
		/// Indicates whether the entity is internal. Always false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false;}
		}
		#endregion

		#region Events Code
		/// <summary>
		/// Cancel add new event
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Cancel add new
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents == false)
			{
                if (CancelAddNew != null)
                {
                    CancelAddNew(this, System.EventArgs.Empty);
                }
            }
		}
		
		/// <summary>
		/// Cancel Add New event handler:
		/// </summary> 
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion //End Events code


		#region Transactional Semantics Support

		/// <summary>
		/// This method begins a transaction (on the this object, not the underlying database).
		/// 
		/// This implementation of <see cref="System.ComponentModel.IEditableObject.BeginEdit" /> saves the object's
		/// current state in a backup copy. To accept the changes made since the last BeginEdit call,
		/// call <see cref="System.ComponentModel.IEditableObject.EndEdit" />. To reject changes, call <see cref="System.ComponentModel.IEditableObject.CancelEdit" />
		/// and the object's current state will be rolled back to the backup copy created at the last BeginEdit.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{			
			// A second BeginEdit while an edit is open is ignored, so the backup from the first
			// call stays and CancelEdit rolls back to that earlier point.
			if ( !this.inTxn )
			{
				this.backupData = entityData.Clone() as ExpedicionBarcoEntityData;
				
				this.inTxn = true;
			}
		}//end method BeginEdit

		/// <summary>
		/// This method resets an object back to it's original state (the state when BeginEdit was called). 
		/// 
		/// If BeginEdit hasn't been called, this method is a no op.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// The backup is the clone taken at BeginEdit, so swapping it in discards every
				// field change since then, EntityState included, because the state lives inside
				// entityData.
				entityData = backupData;
				// Clearing the backup marks that no edit is open; BeginEdit always takes a fresh
				// clone, so no later call can reuse this one.
				backupData = null;
			
				this.inTxn = false;
				
				// A row added through list binding and then cancelled is taken out of its parent
				// collection, so the abandoned new row does not stay in the list.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( (ExpedicionBarco) this );
				}
			}
		}//end method CancelEdit

		/// <summary>
		/// This method pushes an object into a 'consistent' state before accepting changes.
		/// 
		/// If BeginEdit hasn't been called, this method is a no op.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				backupData = null;

				// Only a dirty entity changes state here. A new bound row becomes Added; an
				// existing row goes from Unchanged to Changed, and any other state is kept.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
                        this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}//End method EndEdit

		#endregion

		#region Parent Property
		/// <summary>
		/// Return the associated parent collection object
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<ExpedicionBarco> leaves the entity with no parent.
			set { this.parentCollection = value as TList<ExpedicionBarco>; }
		}
		#endregion
		
		#region EntityChanged Event Handler
		private void OnEntityChanged()
		{
			// While an edit is open, column changes are not reported to the parent collection, and
			// EndEdit raises no report either.
			if ( SuppressEntityEvents == false
				 && this.inTxn == false
				 && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged( this as ExpedicionBarco );
			}
		}//End OnEntityColumnValueChanged
		#endregion
		
		#region DeepCopy/Copy
		/// <summary>
		/// Deep Copies the current object.
		/// </summary>
		/// <returns>ExpedicionBarco</returns>
		protected virtual ExpedicionBarco Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			ExpedicionBarco copy = new ExpedicionBarco();
			
			// The copy is registered before its fields are filled, so a reference graph that leads
			// back to this entity reuses this copy instead of recursing.
			if ( !existingCopies.Contains( this ) ) 
                existingCopies.Add( this, copy );
			
			// Events are suppressed while the copy is filled, so its setters raise no
			// ColumnChanging or ColumnChanged events and report no changes to a parent collection.
			copy.SuppressEntityEvents = true;
					
			copy.IdExpedicionBarco = this.IdExpedicionBarco;
			copy.OriginalIdExpedicionBarco = this.OriginalIdExpedicionBarco;
			copy.IdTransportista = this.IdTransportista;
			copy.FechaHoraCarga = this.FechaHoraCarga;
			copy.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
			copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
			copy.ExpedicionPagada = this.ExpedicionPagada;
			copy.AgenteAduana = this.AgenteAduana;
			copy.NombreBarco = this.NombreBarco;
			copy.ImporteTransporte = this.ImporteTransporte;
			// A Transportistas object already copied in this pass is shared, so two entities that
			// pointed to the same carrier still do after the copy.
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom fields are copied by name through SetPropertyValue.
			foreach ( DictionaryEntry entry in this.CustomFields )
				copy.SetPropertyValue( entry.Key.ToString(), entry.Value );
			// The state is assigned last: a new instance starts as Added and the setters above
			// keep it that way, so only this line gives the copy the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}//End Copy	
		
		/// <summary>
		/// Deep Copies the current object.
		/// </summary>
		/// <returns>ExpedicionBarco</returns>
		public virtual ExpedicionBarco Copy()
		{
			// Passing null starts a new identity map for this copy pass.
			return this.Copy(null);
		}//End Copy

		/// <summary>
		/// Deep Copies the current object.
		/// </summary>
		/// <returns>IExpedicionBarco</returns>
		public object Clone()
		{
			return this.Copy(null);
		}//End Clone
		
		
		/// <summary>
		/// Deep Copies the current object.
		/// </summary>
		/// <returns>IExpedicionBarco</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}//End Clone
		
		/// <summary>
		/// Returns a copy of the object that implements the ICloneable interface.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException( "Object Does Not Implement the ICloneable Interface." );
		}//End Copy

		/// <summary>
		/// Returns a copy of the object that implements the ICloneableEx interface.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the identity map reaches nested copies; plain
			// ICloneable copies without it.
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
				throw new NotSupportedException( "Object Does Not Implement the ICloneable or IClonableEx Interface." );
		}//End Copy

		/// <summary>
		/// Deep Copies the current object.
		/// </summary>
		/// <returns>ExpedicionBarco</returns>
		public virtual ExpedicionBarco DeepCopy()
		{
			return EntityHelper.Clone<ExpedicionBarco>(this as ExpedicionBarco);
		}//End DeepCopy
		#endregion
		
		#region Data Properties

		#region OriginalData Property

		private ExpedicionBarcoEntityData _originalData;

		/// <summary>
		/// Gets the original data of the entity. This property is read-only.		
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public ExpedicionBarcoEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#endregion

		#region Data Methods
		/// <summary>	
		/// Cancel all changes	
		/// </summary>
		public override void CancelChanges() 
		{
		   // Any open edit is cancelled first, so the restore below is not undone by a later
		   // CancelEdit.
		   IEditableObject obj = (IEditableObject)this;
		    obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
			    // Restoring a clone keeps _originalData itself unchanged by later edits. When
			    // nothing was ever accepted, the entity gets empty data whose state is Added.
			    entityData = _originalData.Clone() as ExpedicionBarcoEntityData;
			}
			else
			{
			   entityData = new ExpedicionBarcoEntityData();
			}
		}//End CancelChanges

		/// <summary>	
		/// Accepts all changes	
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
		
			_originalData = null;
			// The snapshot is taken after the base method runs, so it records the data and state
			// as they stand after acceptance.
			_originalData = this.entityData.Clone() as ExpedicionBarcoEntityData;
		}//End AcceptChanges

		/// <summary>	
		/// Check if the column is changed	
		/// </summary>	
		public bool IsPropertyChanged(ExpedicionBarcoColumn column)
    	{
			if (this._originalData == null)
				return true;
    		switch (column)
			{
				case ExpedicionBarcoColumn.IdExpedicionBarco:
					// _originalData is only assigned by AcceptChanges and is null until then, so
					// the entity counts as changed.
					return this.entityData.IdExpedicionBarco != this._originalData.IdExpedicionBarco;
				case ExpedicionBarcoColumn.IdTransportista:
					return this.entityData.IdTransportista != this._originalData.IdTransportista;
				case ExpedicionBarcoColumn.FechaHoraCarga:
					return this.entityData.FechaHoraCarga != this._originalData.FechaHoraCarga;
				case ExpedicionBarcoColumn.FechaHoraCargaEstimada:
					return this.entityData.FechaHoraCargaEstimada != this._originalData.FechaHoraCargaEstimada;
				case ExpedicionBarcoColumn.ObservacionesExpedicion:
					return this.entityData.ObservacionesExpedicion != this._originalData.ObservacionesExpedicion;
				case ExpedicionBarcoColumn.ExpedicionPagada:
					return this.entityData.ExpedicionPagada != this._originalData.ExpedicionPagada;
				case ExpedicionBarcoColumn.AgenteAduana:
					return this.entityData.AgenteAduana != this._originalData.AgenteAduana;
				case ExpedicionBarcoColumn.NombreBarco:
					return this.entityData.NombreBarco != this._originalData.NombreBarco;
				case ExpedicionBarcoColumn.ImporteTransporte:
					return this.entityData.ImporteTransporte != this._originalData.ImporteTransporte;
				default:
					return false;
			}
		} // End IsPropertyChanged
		
		/// <summary>	
		/// Check if the data is changed	
		/// </summary>
		public bool HasDataChanged()
        {
			bool retVal = false;
			if (this._originalData == null)
				return true;
			// The || short-circuits, so after the first difference the remaining columns are not
			// compared. Like IsPropertyChanged, this counts the entity as changed while
			// _originalData is null.
			retVal = retVal || this.entityData.IdExpedicionBarco != this._originalData.IdExpedicionBarco;
			retVal = retVal || this.entityData.IdTransportista != this._originalData.IdTransportista;
			retVal = retVal || this.entityData.FechaHoraCarga != this._originalData.FechaHoraCarga;
			retVal = retVal || this.entityData.FechaHoraCargaEstimada != this._originalData.FechaHoraCargaEstimada;
			retVal = retVal || this.entityData.ObservacionesExpedicion != this._originalData.ObservacionesExpedicion;
			retVal = retVal || this.entityData.ExpedicionPagada != this._originalData.ExpedicionPagada;
			retVal = retVal || this.entityData.AgenteAduana != this._originalData.AgenteAduana;
			retVal = retVal || this.entityData.NombreBarco != this._originalData.NombreBarco;
			retVal = retVal || this.entityData.ImporteTransporte != this._originalData.ImporteTransporte;
			return retVal;
		}//End HasDataChanged
				
		/// <summary>
		/// Returns the original entity.
		/// Note:- This function does not return original associations like IdTransportistaSource
		/// </summary>
		public ExpedicionBarco GetOriginalEntity()
		{
			// The rebuilt entity is a new instance, so its state is the default Added and its
			// IdTransportistaSource is not set. Without a snapshot, the current values are copied
			// instead.
			if(this._originalData != null)
				return ExpedicionBarcoBase.CreateExpedicionBarco(this._originalData.IdExpedicionBarco, this._originalData.IdTransportista, this._originalData.FechaHoraCarga, this._originalData.FechaHoraCargaEstimada, this._originalData.ObservacionesExpedicion, this._originalData.ExpedicionPagada, this._originalData.AgenteAduana, this._originalData.NombreBarco, this._originalData.ImporteTransporte);
			else
				return (ExpedicionBarco)this.Clone();
		}//End GetOriginalEntity
		
		#endregion

		#region Value Semantics Support
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>, otherwise false.</returns>
		public override  bool Equals(object Object1) 
		{
			// Null and DBNull.Value never compare equal to an entity.
			if (Object1 != null && (Object1 != System.DBNull.Value))
			{
			    if( Object1 is ExpedicionBarcoBase )
				{
					return ValueEquals(this, (ExpedicionBarcoBase) Object1);
				}
				else
				{
					return false;
				}
			}
			else		
			{
				return false;
			}
		}//End Equals
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode() 
		{
			// The hash is an XOR over all nine fields. Null strings and empty dates hash as the
			// empty string, so a null name and an empty name give the same hash even though
			// ValueEquals treats them as different.
			return this.IdExpedicionBarco.GetHashCode() ^ (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode() ^ (this.FechaHoraCarga.HasValue ? this.FechaHoraCarga.ToString() : string.Empty).GetHashCode() ^ (this.FechaHoraCargaEstimada.HasValue ? this.FechaHoraCargaEstimada.ToString() : string.Empty).GetHashCode() ^ (this.ObservacionesExpedicion == null ? string.Empty : this.ObservacionesExpedicion.ToString()).GetHashCode() ^ this.ExpedicionPagada.GetHashCode() ^ (this.AgenteAduana == null ? string.Empty : this.AgenteAduana.ToString()).GetHashCode() ^ (this.NombreBarco == null ? string.Empty : this.NombreBarco.ToString()).GetHashCode() ^ this.ImporteTransporte.GetHashCode();
		}//End GetHashCode
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>, otherwise false.</returns>
		public virtual bool Equals(ExpedicionBarcoBase toObject)	
		{
			if(toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}//End Equals

		/// <summary>
		/// Tests for Value Equality between two entities
		/// </summary>
		/// <param name="Object1">Object1 to test</param>
		/// <param name="Object2">Object2 to test</param>
		/// <returns>True if the two entities have the same values for all properties</returns>
		public static bool ValueEquals(ExpedicionBarcoBase Object1, ExpedicionBarcoBase Object2)
		{
			// Two null references are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if(Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if(!(Object1.IdExpedicionBarco == Object2.IdExpedicionBarco))
				equal = false;
			// Each nullable field follows the same rule: both null are equal, exactly one null is
			// unequal, otherwise the values are compared.
			if((Object1.IdTransportista != null) && (Object2.IdTransportista != null))
			{
			    if(!(Object1.IdTransportista == Object2.IdTransportista))
			    	equal = false;
			}
			else if((Object1.IdTransportista == null) ^ (Object2.IdTransportista == null))
			{
			    	equal = false;
			}
			if((Object1.FechaHoraCarga != null) && (Object2.FechaHoraCarga != null))
			{
			    if(!(Object1.FechaHoraCarga.Equals(Object2.FechaHoraCarga)))
			    	equal = false;
			}
			else if((Object1.FechaHoraCarga == null) ^ (Object2.FechaHoraCarga == null))
			{
			    	equal = false;
			}
			if((Object1.FechaHoraCargaEstimada != null) && (Object2.FechaHoraCargaEstimada != null))
			{
			    if(!(Object1.FechaHoraCargaEstimada.Equals(Object2.FechaHoraCargaEstimada)))
			    	equal = false;
			}
			else if((Object1.FechaHoraCargaEstimada == null) ^ (Object2.FechaHoraCargaEstimada == null))
			{
			    	equal = false;
			}
			if((Object1.ObservacionesExpedicion != null) && (Object2.ObservacionesExpedicion != null))
			{
			    if(!(Object1.ObservacionesExpedicion == Object2.ObservacionesExpedicion))
			    	equal = false;
			}
			else if((Object1.ObservacionesExpedicion == null) ^ (Object2.ObservacionesExpedicion == null))
			{
			    	equal = false;
			}
			if(!(Object1.ExpedicionPagada == Object2.ExpedicionPagada))
				equal = false;
			if((Object1.AgenteAduana != null) && (Object2.AgenteAduana != null))
			{
			    if(!(Object1.AgenteAduana == Object2.AgenteAduana))
			    	equal = false;
			}
			else if((Object1.AgenteAduana == null) ^ (Object2.AgenteAduana == null))
			{
			    	equal = false;
			}
			if((Object1.NombreBarco != null) && (Object2.NombreBarco != null))
			{
			    if(!(Object1.NombreBarco == Object2.NombreBarco))
			    	equal = false;
			}
			else if((Object1.NombreBarco == null) ^ (Object2.NombreBarco == null))
			{
			    	equal = false;
			}
			if(!(Object1.ImporteTransporte == Object2.ImporteTransporte))
				equal = false;
			return equal;
		}//End ValueEquals
		#endregion //End Value Semantics Support
		
		#region Misc Methods

		#endregion Misc Methods
		
		#region IComponent Implementation

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>The site.</value>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value ; }
		}//End property IComponent.Site

		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event runs, so handlers see an entity
			// that is already detached.
			this.parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}//End method IComponent.Dispose

		/// <summary>
		/// Disposes the object.
		/// </summary>
		/// <param name="disposing">False if executing within the finalizer</param>
		protected virtual void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( this.Disposed != null )
					this.Disposed( this, EventArgs.Empty );				
			}
		}//End method Dispose
		#endregion IComponent Implementation

		#region EntityID

		/// <summary>
		/// Gets or sets the EntityId of this entity instance.
		/// </summary>
		/// <value>The EntityId of this entity instance.</value>
		[XmlIgnore]
		public virtual ExpedicionBarcoKey EntityId
		{
			get 
			{ 
				// The key is created on first read and is bound to this entity.
				if (this._entityId == null)
				{
					this._entityId = new ExpedicionBarcoKey(this);
				}
				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// An assigned key gets its Entity pointed back at this instance.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}//End EntityID
		
		private ExpedicionBarcoKey _entityId;

		#endregion
		
		#region Private Members
		private ExpedicionBarcoEntityData entityData;
		private ExpedicionBarcoEntityData backupData;
		private bool inTxn = false; 	
		#endregion	
	
		#region EntityState

		/// <summary>
		/// The parent link is not serialized, so a deserialized entity has no parent collection
		/// until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<ExpedicionBarco> parentCollection;
		
		/// <summary>
		/// Gets or sets the current EntityState for the entity. Maintains the hidden
		/// state for the current entity.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore]	
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			// State is kept inside entityData, so every swap of entityData (CancelEdit,
			// CancelChanges) also replaces the state.
			set {entityData.EntityState = value;}
		}//End EntityState

		#endregion
		
		#region EntityTrackingKey

		private string entityTrackingKey;

		/// <summary>
		/// Gets or sets the EntityTrackingKey assigned to the Entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once, from the id at first read, for example
				// "ExpedicionBarco|42". Later changes to IdExpedicionBarco do not update it.
				if ( entityTrackingKey == null )
                    entityTrackingKey = new StringBuilder("ExpedicionBarco").Append("|").Append( IdExpedicionBarco.ToString()).ToString(); 
				return entityTrackingKey;
			}
			
			set 
			{
				// Assigning null is ignored, so an existing key is never cleared.
				if ( value != null )
					entityTrackingKey = value;
			}
		}//End EntityTrackingKey

		#endregion
		
		#region String Property
		/// <summary>		
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		/// <remarks>Since the Object.ToString() method is used by the DataGrid control test harness to 
		/// fill grid cells we want to return a nice string if a user clicks on an entity 'Name'
		/// rather then seeing the class name which is what the base Object.ToString() method returns. </remarks>
		public override string ToString()
		{
			// The type name comes first, then each field on its own line prefixed with "- ", and
			// the text ends with a newline. For example, id 42 gives the line "-
			// IdExpedicionBarco: 42". Null strings and dates print as empty text.
			return	String.Format(CultureInfo.InvariantCulture,  "{10}" 
        		+"{9}- IdExpedicionBarco: {0}"
        		+"{9}- IdTransportista: {1}"
        		+"{9}- FechaHoraCarga: {2}"
        		+"{9}- FechaHoraCargaEstimada: {3}"
        		+"{9}- ObservacionesExpedicion: {4}"
        		+"{9}- ExpedicionPagada: {5}"
        		+"{9}- AgenteAduana: {6}"
        		+"{9}- NombreBarco: {7}"
        		+"{9}- ImporteTransporte: {8}"
				+ "{9}", 
			    this.IdExpedicionBarco,
				this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString(),
				this.FechaHoraCarga == null ? string.Empty : this.FechaHoraCarga.ToString(),
				this.FechaHoraCargaEstimada == null ? string.Empty : this.FechaHoraCargaEstimada.ToString(),
				this.ObservacionesExpedicion == null ? string.Empty : this.ObservacionesExpedicion.ToString(),
				this.ExpedicionPagada,
				this.AgenteAduana == null ? string.Empty : this.AgenteAduana.ToString(),
				this.NombreBarco == null ? string.Empty : this.NombreBarco.ToString(),
				this.ImporteTransporte,
				System.Environment.NewLine, 
				this.GetType());
        }//End  ToString

		#endregion

		#region Notification Events

		/// <summary>
		/// Occurs when a column value is changing
		/// </summary>
		[field:NonSerialized()]
		public event ExpedicionBarcoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column value is changed
		/// </summary>
		[field:NonSerialized()]
		public event ExpedicionBarcoEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanging event
		/// </summary>
		/// <param name="column">The column being changed</param>
		public virtual void OnColumnChanging(ExpedicionBarcoColumn column)
        {
			// The single-argument overload reports the column with a null value.
			this.OnColumnChanging(column, null);
        }
		
		/// <summary>
		/// Raises the CoulmnChanged event
		/// </summary>
		/// <param name="column">The column that changed</param>
		public virtual void OnColumnChanged(ExpedicionBarcoColumn column)
        {
			this.OnColumnChanged(column, null);
        }

		/// <summary>
		/// Raises the CoulmnChanging event
		/// </summary>
		/// <param name="column">The column being changed</param>
		/// <param name="value">The value of the column</param>
		public virtual void OnColumnChanging(ExpedicionBarcoColumn column, object value)
        {
			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local, so a handler removed between the null check
				// and the call cannot cause a null invocation.
				ExpedicionBarcoEventHandler handler = this.ColumnChanging;
				if(handler != null) 
				{
					handler(this, new ExpedicionBarcoEventArgs(column, value)); 
				}
			}
        }//OnColumnChanging

		/// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		/// <param name="column">The column that changed</param>
		/// <param name="value">Value of the column thats changed</param>
		public virtual void OnColumnChanged(ExpedicionBarcoColumn column, object value)
        {
        	if(!this.SuppressEntityEvents)
			{
				ExpedicionBarcoEventHandler handler = this.ColumnChanged;
				if(handler != null) 
				{
					handler(this, new ExpedicionBarcoEventArgs(column, value)); 
				}
				
				// The parent collection is told about the change only when events are not
				// suppressed.
				this.OnEntityChanged();
			}
        }//End OnColumnChanged
		#endregion Notification Events

		#region ExpedicionBarcoEntityData class
		/// <summary>
		/// Data structure to hold the actual data for the class.
		/// </summary>
		/// <remarks>
		/// We use this structure to encapsulate all the instance data and then use a single instance of this structure inside the class
		/// rather then having the instance fields specified inside the class. By choing the former, we simply 
		/// create an new instance of the ExpedicionBarcoEntityData class to create a copy of the entire class.
		/// </remarks>
		[Serializable()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public class ExpedicionBarcoEntityData : ICloneable, ICloneableEx
		{



			#region Public Fields
			
			public long IdExpedicionBarco;

			public long OriginalIdExpedicionBarco;

			public string IdTransportista = null;

			public System.Nullable<DateTime> FechaHoraCarga = null;

			public System.Nullable<DateTime> FechaHoraCargaEstimada = null;

			public string ObservacionesExpedicion = null;

			public bool ExpedicionPagada = false;

			public string AgenteAduana = null;

			public string NombreBarco = null;

			public decimal ImporteTransporte = 0;


			///<summary>
			/// Holds a reference to the Transportistas object.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]		
			public virtual Transportistas IdTransportistaSource 
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}
			
			#endregion Public Fields

			#region ICloneable Implementation
			public object Clone()
			{
				ExpedicionBarcoEntityData _tmp = new ExpedicionBarcoEntityData();
				_tmp.IdExpedicionBarco = this.IdExpedicionBarco;
				_tmp.OriginalIdExpedicionBarco = this.OriginalIdExpedicionBarco;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaHoraCarga = this.FechaHoraCarga;
				_tmp.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.ExpedicionPagada = this.ExpedicionPagada;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				// Without an identity map, the carrier is cloned through plain ICloneable, so two
				// entities sharing one carrier each get their own copy.
				if (this.IdTransportistaSource != null)
					_tmp.IdTransportistaSource = ExpedicionBarcoBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}//End 	
	
			public object Clone( IDictionary existingCopies)
			{		
				if (existingCopies == null) existingCopies = new Hashtable();
				ExpedicionBarcoEntityData _tmp = new ExpedicionBarcoEntityData();
				_tmp.IdExpedicionBarco = this.IdExpedicionBarco;
				_tmp.OriginalIdExpedicionBarco = this.OriginalIdExpedicionBarco;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.FechaHoraCarga = this.FechaHoraCarga;
				_tmp.FechaHoraCargaEstimada = this.FechaHoraCargaEstimada;
				_tmp.ObservacionesExpedicion = this.ObservacionesExpedicion;
				_tmp.ExpedicionPagada = this.ExpedicionPagada;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					_tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					_tmp.IdTransportistaSource = ExpedicionBarcoBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
				_tmp.EntityState = this.EntityState;
				return _tmp;	
			}//End 
			
			#endregion ICloneable Implementation

			#region EntityState

			/// <summary>
			/// Newly created data starts as Added, which is why entities built by the constructors
			/// or CreateExpedicionBarco count as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the value of EntityState
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]	
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}//End EntityState

			#endregion EntityState

			#region Private Members
			private Transportistas _idTransportistaSource = null;
			#endregion
		}//End class ExpedicionBarcoEntityData declaration

		#endregion ExpedicionBarcoEntityData class
	}//End Entity Class
}//End namespace
