#region Using Directives
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices; 
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region Entity Base Class

	/// <summary>
	/// This class is the base class for the PlanFormacion class.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class PlanFormacionBase : Obvobex.Altrix.Model.EntityBase, IPlanFormacion, IEntityId< PlanFormacionKey >, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		private PlanFormacionEntityData entityData;
		private PlanFormacionEntityData _originalData;
		private PlanFormacionEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no collection until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<PlanFormacion> parentCollection;

		/// <summary>
		/// Hold a reference to the Key for the object.
		/// </summary>
		/// <remarks>
		/// It is not recommended that you use this object to retreive the key values,
		/// you should be using the public properties of this class instead.
		/// </remarks>
		PlanFormacionKey _entityId = null;
		#endregion Variable Declarations
		
        #region Validation Rules

		/// <summary>
		/// This event is called after the properties have been added to the 
		/// Validation Rules Service.
		/// </summary>		
		public static event EntityEventHandler AfterAddValidationRules;
		
        #endregion

		#region Events

		
			/// <summary>
			/// Occurs when an item is changing
			/// </summary>	
			[field:NonSerialized]
			public event PlanFormacionEventHandler ColumnChanging;
			
			/// <summary>
			/// Occurs when an item as changed
			/// </summary>	
			[field:NonSerialized]
			public event PlanFormacionEventHandler ColumnChanged;
		
		#endregion

		#region Indexers

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacionBase"/> class.
		/// </summary>
		public PlanFormacionBase()
		{
			entityData = new PlanFormacionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanFormacionBase"/> class.
		/// </summary>
		public PlanFormacionBase(Int32 _idPlanFormacion, System.String _idCargo, System.String _idEmpleado, System.Int32? _idAccionFormativa, System.String _periodicidadFormacion, System.Boolean _esObligatorio, System.String _observaciones, System.DateTime? _fechaPrevistaRenovacion)
			{
			entityData = new PlanFormacionEntityData();
			backupData = null;

			// Values go through the setters; the data starts as Added so the state stays Added,
			// and no handler can be attached yet to see the events.
			this.IdPlanFormacion = _idPlanFormacion;
			this.IdCargo = _idCargo;
			this.IdEmpleado = _idEmpleado;
			this.IdAccionFormativa = _idAccionFormativa;
			this.PeriodicidadFormacion = _periodicidadFormacion;
			this.EsObligatorio = _esObligatorio;
			this.Observaciones = _observaciones;
			this.FechaPrevistaRenovacion = _fechaPrevistaRenovacion;
			}

		/// <summary>
		/// Creates a PlanFormacion object from the given values.
		/// </summary>
		public static PlanFormacion CreatePlanFormacion(Int32 _idPlanFormacion, System.String _idCargo, System.String _idEmpleado, System.Int32? _idAccionFormativa, System.String _periodicidadFormacion, System.Boolean _esObligatorio, System.String _observaciones, System.DateTime? _fechaPrevistaRenovacion)
		{
			// The result is in the Added state, because setters leave Added unchanged.
			PlanFormacion newInstance = new PlanFormacion();
			newInstance.IdPlanFormacion = _idPlanFormacion;
			newInstance.IdCargo = _idCargo;
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.IdAccionFormativa = _idAccionFormativa;
			newInstance.PeriodicidadFormacion = _periodicidadFormacion;
			newInstance.EsObligatorio = _esObligatorio;
			newInstance.Observaciones = _observaciones;
			newInstance.FechaPrevistaRenovacion = _fechaPrevistaRenovacion;
			return newInstance;
		}
		
		#endregion Constructors
		
		#region Properties	
	
		#region IdPlanFormacion
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.Int32 IdPlanFormacion
		{
			get {return entityData.IdPlanFormacion; }
			set
			{
				if(entityData.IdPlanFormacion == value)
					return;
					
				// ColumnChanging carries the old value and fires before the field is written;
				// ColumnChanged carries the new value and fires after. Setting the same value
				// returns early and raises nothing.
				OnColumnChanging(PlanFormacionColumn.IdPlanFormacion, entityData.IdPlanFormacion);
				entityData.IdPlanFormacion = value;
				// Keeps the key object in step with the property, creating the key on first use if
				// none exists yet.
				EntityId.IdPlanFormacion = value;
				// Only Unchanged moves to Changed; an Added entity stays Added however many
				// columns are set.
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.IdPlanFormacion, entityData.IdPlanFormacion);
				OnPropertyChanged("IdPlanFormacion");
			}
		}
		
		/// <summary>
		/// this is the original version of the object that was loaded from the database. It should only contain the original primary key(s).
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdPlanFormacion
		{
			get { return entityData.OriginalIdPlanFormacion; }
			// Written straight to the data, with no events and no state change.
			set { entityData.OriginalIdPlanFormacion = value; }
		
		}
		#endregion IdPlanFormacion

		#region IdCargo
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.String IdCargo
		{
			get {return entityData.IdCargo; }
			set
			{
				if(entityData.IdCargo == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}
		
		#endregion IdCargo

		#region IdEmpleado
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.String IdEmpleado
		{
			get {return entityData.IdEmpleado; }
			set
			{
				if(entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		#endregion IdEmpleado

		#region IdAccionFormativa
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.Int32? IdAccionFormativa
		{
			get {return entityData.IdAccionFormativa; }
			set
			{
				if(entityData.IdAccionFormativa == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				entityData.IdAccionFormativa = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				OnPropertyChanged("IdAccionFormativa");
			}
		}
		
		#endregion IdAccionFormativa

		#region PeriodicidadFormacion
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.String PeriodicidadFormacion
		{
			get {return entityData.PeriodicidadFormacion; }
			set
			{
				if(entityData.PeriodicidadFormacion == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.PeriodicidadFormacion, entityData.PeriodicidadFormacion);
				entityData.PeriodicidadFormacion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.PeriodicidadFormacion, entityData.PeriodicidadFormacion);
				OnPropertyChanged("PeriodicidadFormacion");
			}
		}
		
		#endregion PeriodicidadFormacion

		#region EsObligatorio
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.Boolean EsObligatorio
		{
			get {return entityData.EsObligatorio; }
			set
			{
				if(entityData.EsObligatorio == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.EsObligatorio, entityData.EsObligatorio);
				entityData.EsObligatorio = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.EsObligatorio, entityData.EsObligatorio);
				OnPropertyChanged("EsObligatorio");
			}
		}
		
		#endregion EsObligatorio

		#region Observaciones
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.String Observaciones
		{
			get {return entityData.Observaciones; }
			set
			{
				if(entityData.Observaciones == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		#endregion Observaciones

		#region FechaPrevistaRenovacion
	
		[DescriptionAttribute("")]		
		[Bindable(true)]
		public virtual System.DateTime? FechaPrevistaRenovacion
		{
			get {return entityData.FechaPrevistaRenovacion; }
			set
			{
				if(entityData.FechaPrevistaRenovacion == value)
					return;
					
				OnColumnChanging(PlanFormacionColumn.FechaPrevistaRenovacion, entityData.FechaPrevistaRenovacion);
				entityData.FechaPrevistaRenovacion = value;
				if ( EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PlanFormacionColumn.FechaPrevistaRenovacion, entityData.FechaPrevistaRenovacion);
				OnPropertyChanged("FechaPrevistaRenovacion");
			}
		}
		
		#endregion FechaPrevistaRenovacion

		#region IdAccionFormativaSource
	
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.AccionFormativa IdAccionFormativaSource
		{
			get { return entityData.IdAccionFormativaSource; }
			// The related entities are neither XML-serialized nor change-tracked; setting one
			// leaves the state and IdAccionFormativa untouched.
			set { entityData.IdAccionFormativaSource = value; }
		}
		#endregion IdAccionFormativaSource

		#region IdCargoSource
	
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Cargos IdCargoSource
		{
			get { return entityData.IdCargoSource; }
			set { entityData.IdCargoSource = value; }
		}
		#endregion IdCargoSource

		#region IdEmpleadoSource
	
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		#endregion IdEmpleadoSource

		#endregion
		#region Validation
		
		/// <summary>
		/// Validate property rules.
		/// </summary>
		protected override void AddValidationRules()
		{

			// Maximum lengths: IdCargo 15, IdEmpleado 20, PeriodicidadFormacion 150, Observaciones
			// 2048 characters. A value of 16 characters in IdCargo breaks the first rule.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PeriodicidadFormacion", "Periodicidad Formacion", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			// The event is static, so one handler receives this call for every PlanFormacion whose
			// rules are added.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Source Table Properties

        /// <summary>
		/// Table Name
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "PlanFormacion"; }
		}

		/// <summary>
		/// Table Columns
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
                        get
                        {
					// A new array on each call; names are in the same order as the constructor
					// arguments.
					return new string[]{
@"IdPlanFormacion",
@"IdCargo",
@"IdEmpleado",
@"IdAccionFormativa",
@"PeriodicidadFormacion",
@"EsObligatorio",
@"Observaciones",
@"FechaPrevistaRenovacion"};
                        }
        }
		#endregion

		#region Methods

			#region AddProperty
			#endregion AddProperty

			#region RemoveBindings
			#endregion RemoveBindings

			#region UndoAdd
			#endregion UndoAdd

			#region IEditableObject Members

			/// <summary>
			/// True from the first BeginEdit until EndEdit or CancelEdit.
			/// </summary>
			private bool inTxn = false;

			/// <summary>
			/// Represents the method that handles the CancelAddNew event.
			/// </summary>
			public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

			/// <summary>
			/// Occurs when the CancelAddNew method is called.
			/// </summary>
			[field:NonSerialized]
			public event CancelAddNewEventHandler CancelAddNew;

			/// <summary>
			/// Cancels a new add transaction.
			/// </summary>
			public void OnCancelAddNew() 
			{
				if (!SuppressEntityEvents)
				{
					// The handler is copied to a local so a handler removed between the check and
					// the call is still safe to invoke.
					CancelAddNewEventHandler handler = CancelAddNew;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
			
			void IEditableObject.BeginEdit()
			{			
				// Prevent multiple calls to BeginEdit
				if (!inTxn)
				{					
					backupData = this.entityData.Clone() as PlanFormacionEntityData;
					inTxn = true;
				}
			}
			
			void IEditableObject.CancelEdit()
			{
				if (inTxn)
				{			
					// The backup is restored as a whole object, so every column, the related
					// entities and the state go back to how they were at BeginEdit.
					this.entityData = backupData;
					backupData = null;		
					inTxn = false;
					
					// A row added through binding and then cancelled is taken out of its
					// collection, so a cancelled add-new leaves nothing behind.
					if (this.bindingIsNew)
					{					
						if (this.parentCollection != null)
							this.parentCollection.Remove( (PlanFormacion)(object) this);
					}
				}						
			}
			
			void IEditableObject.EndEdit()
			{
				if (inTxn)
				{				
					backupData = null;										
					
					if (this.IsDirty)
					{					
						// A row created through binding becomes Added on its first real change; an
						// existing Unchanged row becomes Changed. Added and Deleted rows keep
						// their state.
						if (bindingIsNew)
						{
							this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
							bindingIsNew = false;
						}
						else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}

					// Cleared even when nothing changed, so a later cancel no longer removes this
					// row from the collection.
					this.bindingIsNew = false;
					inTxn = false;
				}		
			}

			/// <summary>
			/// Gets or Sets the Parent Collection.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]			
			public override object ParentCollection
			{
				get
				{
					return parentCollection;
				}
				set
				{
					// Any value that is not a TList of PlanFormacion clears the link.
					parentCollection = value as TList<PlanFormacion>;
				}
			}

			#endregion		
			
			#region OnEntityChanged
					
			private void OnEntityChanged()
			{
				// The collection is not told about each column while an IEditableObject edit is
				// open; the changes are only reported once the edit is no longer in progress.
				if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as PlanFormacion);
				}
			}
			#endregion OnEntityChanged

		#region Copy Methods
		
		/// <summary>
		/// The Copy method will return a new copy of the Plan Formación that is an exact copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">List of existing objects.</param>
		/// <returns>A new copy of the Plan Formación.</returns>
		protected virtual PlanFormacion Copy(System.Collections.IDictionary existingCopies)

		{		
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();			
			}
			
			PlanFormacion copy = new PlanFormacion();
			
			// The copy is registered before the related entities are copied, so a related entity
			// that refers back to this plan resolves to this copy instead of recursing into a
			// second one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed while the fields are filled so the copy raises no
			// ColumnChanging, ColumnChanged or PropertyChanged, and does not notify any
			// collection.
			copy.SuppressEntityEvents = true;

					copy.IdPlanFormacion = this.IdPlanFormacion;
					copy.OriginalIdPlanFormacion = this.OriginalIdPlanFormacion;
					copy.IdCargo = this.IdCargo;
					copy.IdEmpleado = this.IdEmpleado;
					copy.IdAccionFormativa = this.IdAccionFormativa;
					copy.PeriodicidadFormacion = this.PeriodicidadFormacion;
					copy.EsObligatorio = this.EsObligatorio;
					copy.Observaciones = this.Observaciones;
					copy.FechaPrevistaRenovacion = this.FechaPrevistaRenovacion;
					// A related entity already copied in this pass is reused, so one shared entity
					// stays one shared instance in the copied graph.
					if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
						copy.IdAccionFormativaSource = existingCopies[this.IdAccionFormativaSource] as AccionFormativa;
					else
						copy.IdAccionFormativaSource = MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as AccionFormativa;

					if (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource))
						copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
					else
						copy.IdCargoSource = MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;

					if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
						copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
					else
						copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			
		    		foreach(DictionaryEntry entry in CustomFields)
		        		copy.SetPropertyValue(entry.Key.ToString(), entry.Value); 
					// State is copied last because the setters above run on a new instance whose
					// data starts as Added and would otherwise leave that state in place; this
					// overwrites it with the source's state.
					copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// The Copy method will return a new copy of the Plan Formación that is an exact copy of the current instance.
		/// </summary>
		/// <returns>A new copy of the Plan Formación.</returns>
		public virtual PlanFormacion Copy()
		{		
			// Null starts a new copy pass with an empty dictionary.
			return this.Copy(null);			
		}
		
		#region MakeCopyOf Methods
		/// <summary>
		/// The Copy method will return a new clone of the Plan Formación.
		/// </summary>
		/// <returns>A new clone of the Plan Formación.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// The dictionary maps each original object to its copy for the whole copy pass.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the value specified.
		/// </summary>
		/// <param name="x">The value to be copied.</param>
		/// <returns>A copy of the value.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
                return null;
            else if (x is System.ICloneable)
            {
                return ((ICloneable)x).Clone();
			}
			
			// Non-null values that do not implement ICloneable throw NotSupportedException; null
			// returns null.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared dictionary of copies is passed down the
			// graph; a plain ICloneable clone cannot reuse existing copies.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
                return ((ICloneable)x).Clone();

			// Anything that is neither clonable interface stops the copy with
			// NotSupportedException.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion MakeCopyOf Methods
		
		/// <summary>
		/// The DeepCopy method will return a new copy of the Plan Formación that is a deep copy, 
		/// copying other entities and collections that are related to the entity.
		/// </summary>
		/// <returns>A new copy of the Plan Formación.</returns>
		public virtual PlanFormacion DeepCopy()
		{
			// Deep copy is left to the helper, which also copies related entities and collections.
			return EntityHelper.Clone<PlanFormacion>(this as PlanFormacion);
		}
		#endregion Copy Methods

		#region Misc Methods

		/// <summary>
		/// Discards all changes made to this object.
		/// </summary>
		/// <remarks>
		/// Cancels any edit that is pending and restores the original values, or empty values
		/// if no original values are held.
		/// </remarks>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject) this;
			// Any open edit is rolled back first, so the backup is discarded before the data is
			// replaced.
			obj.CancelEdit();
			this.entityData = null;

			if (_originalData != null)
			{
				// A clone is used so later edits to this object cannot alter the stored original
				// snapshot.
				this.entityData = _originalData.Clone() as PlanFormacionEntityData;
			}
			else
			{
			// Without a snapshot the object falls back to empty values, whose state is Added.
			this.entityData = new PlanFormacionEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this object. (AcceptChanges for IChangeTracking).
		/// </summary>
		public override void AcceptChanges() 
		{
			// The snapshot is taken after the base call, so it holds the state the base sets as
			// well as the current values.
			base.AcceptChanges();
			if (_originalData != null) _originalData = null;
			// The snapshot is a clone, not a shared reference, so later setters change only the
			// current data.
			_originalData = entityData.Clone() as PlanFormacionEntityData;	
		}
		
		/// <summary>
		/// Returns true if the current value for the PlanFormacionColumn column is different than the original value.
		/// </summary>
		public bool IsPropertyChanged(PlanFormacionColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PlanFormacionColumn.IdPlanFormacion:
    		    return (entityData.IdPlanFormacion != _originalData.IdPlanFormacion);
				case PlanFormacionColumn.IdCargo:
    		    return (entityData.IdCargo != _originalData.IdCargo);
				case PlanFormacionColumn.IdEmpleado:
    		    return (entityData.IdEmpleado != _originalData.IdEmpleado);
				case PlanFormacionColumn.IdAccionFormativa:
    		    return (entityData.IdAccionFormativa != _originalData.IdAccionFormativa);
				case PlanFormacionColumn.PeriodicidadFormacion:
    		    return (entityData.PeriodicidadFormacion != _originalData.PeriodicidadFormacion);
				case PlanFormacionColumn.EsObligatorio:
    		    return (entityData.EsObligatorio != _originalData.EsObligatorio);
				case PlanFormacionColumn.Observaciones:
    		    return (entityData.Observaciones != _originalData.Observaciones);
				case PlanFormacionColumn.FechaPrevistaRenovacion:
    		    return (entityData.FechaPrevistaRenovacion != _originalData.FechaPrevistaRenovacion);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if the current value for any of the Plan Formación's columns is different than the original value.
		/// </summary>
		public bool HasDataChanged()
		{
		bool changed = false;
		if (this._originalData == null)
			return true;
		
		changed = changed || (this.entityData.IdPlanFormacion != this._originalData.IdPlanFormacion);
		changed = changed || (this.entityData.IdCargo != this._originalData.IdCargo);
		changed = changed || (this.entityData.IdEmpleado != this._originalData.IdEmpleado);
		changed = changed || (this.entityData.IdAccionFormativa != this._originalData.IdAccionFormativa);
		changed = changed || (this.entityData.PeriodicidadFormacion != this._originalData.PeriodicidadFormacion);
		changed = changed || (this.entityData.EsObligatorio != this._originalData.EsObligatorio);
		changed = changed || (this.entityData.Observaciones != this._originalData.Observaciones);
		changed = changed || (this.entityData.FechaPrevistaRenovacion != this._originalData.FechaPrevistaRenovacion);
			return changed;
		}

		/// <summary>
		/// Creates an object from the original values of the current object.
		/// </summary>
		public PlanFormacion GetOriginalEntity()
		{
			// With no snapshot held, the current values are copied instead.
			if (_originalData != null)
				return CreatePlanFormacion(_originalData.IdPlanFormacion, _originalData.IdCargo, _originalData.IdEmpleado, _originalData.IdAccionFormativa, _originalData.PeriodicidadFormacion, _originalData.EsObligatorio, _originalData.Observaciones, _originalData.FechaPrevistaRenovacion);
			else
				return (PlanFormacion)this.Clone();
		}
		
		/// <summary>
		/// Returns true if Object1 is equal to Object2.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and null both compare unequal; any PlanFormacionBase, including derived
			// types, is compared by column values only.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PlanFormacionBase) 
				return ValueEquals(this, (PlanFormacionBase)Object1);			
				
			return false;
		}		

		
		/// <summary>
		/// Gets a HashCode for this object.
		/// </summary>
		public override int GetHashCode() 
		{ 
			// XOR of the hash of every column, with null strings hashed as the empty string, so a
			// null and an empty IdCargo hash alike. The result follows the current values and
			// changes whenever a property is set.
			return IdPlanFormacion.GetHashCode() ^ (IdCargo == null ? String.Empty : IdCargo.ToString()).GetHashCode() ^ (IdEmpleado == null ? String.Empty : IdEmpleado.ToString()).GetHashCode() ^ (IdAccionFormativa == null ? String.Empty : IdAccionFormativa.ToString()).GetHashCode() ^ (PeriodicidadFormacion == null ? String.Empty : PeriodicidadFormacion.ToString()).GetHashCode() ^ EsObligatorio.GetHashCode() ^ (Observaciones == null ? String.Empty : Observaciones.ToString()).GetHashCode() ^ (FechaPrevistaRenovacion == null ? String.Empty : FechaPrevistaRenovacion.ToString()).GetHashCode();
		} 

        /// <summary>
		/// Determines whether if two PlanFormacion objects has the same value.
		/// </summary>
		/// <remarks>
		/// virtual. if derived objects contain rich data types (i.e. collections) they should override this property.
		/// </remarks>
		/// <param name="toObject">The object to compare to.</param>
		/// <returns>Returns if the objects are equal.</returns>
		public virtual bool Equals(PlanFormacionBase toObject)
		{
			if (toObject == null) return false;			
			return PlanFormacionBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether if two PlanFormacion objects has the same value.
		/// </summary>
		/// <param name="Object1">The first object</param>
		/// <param name="Object2">The second object</param>
        /// <returns>Returns if the objects are equal.</returns>
		public static bool ValueEquals(PlanFormacionBase Object1, PlanFormacionBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if ( Object1 == null && Object2 == null)
				return true;
			
			if ( Object1 == null ^ Object2 == null)
				return false;
				
			bool equal = true;
			if (Object1.IdPlanFormacion != Object2.IdPlanFormacion) equal = false;			

			// Strings are compared by value with the string operator; a null on one side only
			// makes the objects unequal.
			if (Object1.IdCargo != null && Object2.IdCargo != null)
			{
				if (Object1.IdCargo != Object2.IdCargo) equal = false;
			}
			else if ( Object1.IdCargo == null ^ Object2.IdCargo == null)
			{
				equal = false;
			}			

			if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if (Object1.IdEmpleado != Object2.IdEmpleado) equal = false;
			}
			else if ( Object1.IdEmpleado == null ^ Object2.IdEmpleado == null)
			{
				equal = false;
			}			

			if (Object1.IdAccionFormativa != null && Object2.IdAccionFormativa != null)
			{
				if (Object1.IdAccionFormativa != Object2.IdAccionFormativa) equal = false;
			}
			else if ( Object1.IdAccionFormativa == null ^ Object2.IdAccionFormativa == null)
			{
				equal = false;
			}			

			if (Object1.PeriodicidadFormacion != null && Object2.PeriodicidadFormacion != null)
			{
				if (Object1.PeriodicidadFormacion != Object2.PeriodicidadFormacion) equal = false;
			}
			else if ( Object1.PeriodicidadFormacion == null ^ Object2.PeriodicidadFormacion == null)
			{
				equal = false;
			}			
			if (Object1.EsObligatorio != Object2.EsObligatorio) equal = false;			

			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) equal = false;
			}
			else if ( Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}			

			if (Object1.FechaPrevistaRenovacion != null && Object2.FechaPrevistaRenovacion != null)
			{
				if (Object1.FechaPrevistaRenovacion != Object2.FechaPrevistaRenovacion) equal = false;
			}
			else if ( Object1.FechaPrevistaRenovacion == null ^ Object2.FechaPrevistaRenovacion == null)
			{
				equal = false;
			}
			
			// Related source entities, state and custom fields take no part in equality.
			return equal;
		}
		
		#region ISupportInitialize Members
		#endregion ISupportInitialize Members

		#region ISitable
		ISite _site = null;
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; } 
			set { _site = value; }
		}
		#endregion

		#region IDisposable
		[field:NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed fires, so handlers see an entity
			// already detached from its collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Release managed resources
				if ( this.Disposed != null ) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#endregion

		#endregion

		#region Table Metadata

		#endregion
		#region IEntityId Members
		/// <summary>
		/// Returning an instance of the PlanFormacionKey class that
		/// accesses the current primary key values in the this instance.
		/// </summary>
		/// <value>An instance of the PlanFormacionKey class.</value> 
		[XmlIgnore()]
		public virtual PlanFormacionKey EntityId
		{			

			get
			{
				if ( this._entityId == null )
				{
					_entityId = new PlanFormacionKey(this);
				}

				return this._entityId; 
			}

			set
			{
				if ( value != null )
				{
					// A key assigned from outside is bound to this entity before it is stored.
					value.Entity = this;
				}

				this._entityId = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// EntityState tells what state the entity is in
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Returns the key for the entity to be used in tracking lists
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("PlanFormacion").Append("|").Append( this.IdPlanFormacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be reset through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		
		/// <summary>
		/// Generate data about the current state of the object
		/// </summary>
		public override string ToString()
		{
            string NewLine = System.Environment.NewLine;
			// Placeholder 9 is the runtime type and 8 the new line; each column sits on its own "-
			// Name: value" line, with nulls shown as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{9}{8}- IdPlanFormacion: {0}{8}- IdCargo: {1}{8}- IdEmpleado: {2}{8}- IdAccionFormativa: {3}{8}- PeriodicidadFormacion: {4}{8}- EsObligatorio: {5}{8}- Observaciones: {6}{8}- FechaPrevistaRenovacion: {7}{8}", IdPlanFormacion, (IdCargo == null ? String.Empty : IdCargo.ToString()), (IdEmpleado == null ? String.Empty : IdEmpleado.ToString()), (IdAccionFormativa == null ? String.Empty : IdAccionFormativa.ToString()), (PeriodicidadFormacion == null ? String.Empty : PeriodicidadFormacion.ToString()), EsObligatorio, (Observaciones == null ? String.Empty : Observaciones.ToString()), (FechaPrevistaRenovacion == null ? String.Empty : FechaPrevistaRenovacion.ToString()), NewLine, GetType()); 
		}
		#endregion


		#region ColumnChanging & ColumnChanged Events


		/// <summary>
		/// This Method raises the ColumnChanging for the modified properties of current instance.
      	/// </summary>
		public virtual void OnColumnChanging(PlanFormacionColumn column)
		{
			// The single-argument forms raise the event with a null value.
			OnColumnChanging(column, null);
		}
		public virtual void OnColumnChanged(PlanFormacionColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// This Method raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(PlanFormacionColumn column, object value)
		{
			// Suppressed events also skip the collection notification in ColumnChanged.
			if(SuppressEntityEvents)
			{
				return;
			}
			PlanFormacionEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new PlanFormacionEventArgs(column, value));
			}
		}

		/// <summary>
		/// This Method raises the ColumnChanged event.
		/// </summary> 
		public virtual void OnColumnChanged(PlanFormacionColumn column, object value)
		{
			if(SuppressEntityEvents)
			{
				return;
			}
			PlanFormacionEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new PlanFormacionEventArgs(column, value));
			}
			// The collection is told only after ColumnChanged handlers have run, and never while
			// events are suppressed.
			this.OnEntityChanged();
            
		}
		#endregion
		#region Entity Data Struct

		/// <summary>
		/// This class is used to hold the properties for the PlanFormacion object.
		/// It is a nested class within this object to avoid name collisions.
		/// </summary>
		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class PlanFormacionEntityData : ICloneable, ICloneableEx
		{
			public Int32 IdPlanFormacion;
			public Int32 OriginalIdPlanFormacion;

			// Source Foreign Key Properties
			AccionFormativa _idAccionFormativaSource = null;
			Cargos _idCargoSource = null;
			Empleados _idEmpleadoSource = null;

						
			#region ISource Entity Properties

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.AccionFormativa IdAccionFormativaSource
			{
				get {return _idAccionFormativaSource; }
				set {_idAccionFormativaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Cargos IdCargoSource
			{
				get {return _idCargoSource; }
				set {_idCargoSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
			{
				get {return _idEmpleadoSource; }
				set {_idEmpleadoSource = value; }
			}
                        
                        #endregion
                        
			public System.String IdCargo = null;
			public System.String IdEmpleado = null;
			public System.Int32? IdAccionFormativa = null;
			public System.String PeriodicidadFormacion = null;
			public System.Boolean EsObligatorio = false;
			public System.String Observaciones = null;
			public System.DateTime? FechaPrevistaRenovacion = null;
            
			#region ICloneable Members
			public object Clone()
			{
				PlanFormacionEntityData _tmp = new PlanFormacionEntityData();
				_tmp.IdPlanFormacion = this.IdPlanFormacion;
				_tmp.OriginalIdPlanFormacion = this.OriginalIdPlanFormacion;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdAccionFormativa = this.IdAccionFormativa;
				_tmp.PeriodicidadFormacion = this.PeriodicidadFormacion;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.Observaciones = this.Observaciones;
				_tmp.FechaPrevistaRenovacion = this.FechaPrevistaRenovacion;

				// Each non-null related entity is copied as well, so the clone shares no source
				// entity with the original; a source that cannot be cloned throws here.
				if (this.IdAccionFormativaSource != null) _tmp.IdAccionFormativaSource = PlanFormacionBase.MakeCopyOf((object) this.IdAccionFormativaSource) as AccionFormativa;
				if (this.IdCargoSource != null) _tmp.IdCargoSource = PlanFormacionBase.MakeCopyOf((object) this.IdCargoSource) as Cargos;
				if (this.IdEmpleadoSource != null) _tmp.IdEmpleadoSource = PlanFormacionBase.MakeCopyOf((object) this.IdEmpleadoSource) as Empleados;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				PlanFormacionEntityData _tmp = new PlanFormacionEntityData();
				_tmp.IdPlanFormacion = this.IdPlanFormacion;
				_tmp.OriginalIdPlanFormacion = this.OriginalIdPlanFormacion;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdAccionFormativa = this.IdAccionFormativa;
				_tmp.PeriodicidadFormacion = this.PeriodicidadFormacion;
				_tmp.EsObligatorio = this.EsObligatorio;
				_tmp.Observaciones = this.Observaciones;
				_tmp.FechaPrevistaRenovacion = this.FechaPrevistaRenovacion;

				// Same reuse rule as the entity Copy: one copy per related entity for the whole
				// pass.
				if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
					_tmp.IdAccionFormativaSource = existingCopies[this.IdAccionFormativaSource] as AccionFormativa;
				else
					_tmp.IdAccionFormativaSource = PlanFormacionBase.MakeCopyOf((object) this.IdAccionFormativaSource, existingCopies) as AccionFormativa;

				if (this.IdCargoSource != null && existingCopies.Contains(this.IdCargoSource))
					_tmp.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
				else
					_tmp.IdCargoSource = PlanFormacionBase.MakeCopyOf((object) this.IdCargoSource, existingCopies) as Cargos;

				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					_tmp.IdEmpleadoSource = PlanFormacionBase.MakeCopyOf((object) this.IdEmpleadoSource, existingCopies) as Empleados;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState

			/// <summary>
			/// New data starts as Added, which is why freshly constructed or created plans are
			/// Added even after their properties are set.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			/// <summary>
			/// EntityState tells what state the entity is in.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	
		#region OriginalData property

		/// <summary>
		/// This property provides access to the original values of the object. 
		/// You can use this property to retrieve values that were changed in
		/// the current object. 
		/// </summary>
		[Browsable(false)]
		public PlanFormacionEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
        /// <summary>
        /// Gets true if this object is a Entity that is marked as internal.  Gets false otherwise.
        /// </summary>
        [Browsable(false)]
        public override bool IsInternal
        {
            // This entity is never internal.
            get { return false; }
        }
        
	}
	#endregion
}
