using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using Obvobex.Altrix.Model;




namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is the base class for the VisitaContacto class, which is 
	///  a custom business object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class VisitaContactoBase : EntityBase, IVisitaContacto, IEntityId<VisitaContactoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>
		/// The data for this object.
		/// </summary>
		private VisitaContactoEntityData entityData;
		
		/// <summary>
		/// The data for this objects original values.
		/// </summary>
		private VisitaContactoEntityData _originalData;
		
		/// <summary>
		/// The data stored in case this item is in an Transaction.
		/// </summary>
		private VisitaContactoEntityData backupData;
		
		/// <summary>
		/// The object trackingKey that is assigned to this being by the DataRepository.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// A Collection of VisitaContacto objects that is the 
		/// parent collection of this Entity. For deep loads, this object may be null
		/// and may throw an exception on access attempt. 
		/// </summary>
		[NonSerializedAttribute]
		private TList<VisitaContacto> parentCollection;
				
		private VisitaContactoKey _entityId;
		#endregion
        
        /// <summary>
        /// Occurs when the object is registering any Validation Rules. Derived classes
        /// can optionally subscribe to this event so that they specify their own validation
        /// rules.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		
		#region Events
		
		/// <summary>
		/// Occurs before a new value is assigned to a column of a VisitaContacto object.
		/// </summary>
		[field: NonSerialized]
		public event VisitaContactoEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a new value is assigned to a column of a VisitaContacto object.
		/// </summary>
		[field: NonSerialized]
		public event VisitaContactoEventHandler ColumnChanged;
		
		#endregion
		
		#region Column Properties
		
		bool inTxn=false;
		
		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;
		#endregion
		#region Custom Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoBase"/> class.
		/// </summary>
		public VisitaContactoBase()
		{
			entityData = new VisitaContactoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VisitaContactoBase"/> class.
		/// </summary>
		/// <param name="_idVisitaContacto"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idContacto"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_fechaEntrada"></param>
		/// <param name="_fechaSalida"></param>
		/// <param name="_motivoVisita"></param>
		/// <param name="_razonSocial"></param>
		/// <param name="_recurso"></param>
		public VisitaContactoBase(int _idVisitaContacto, System.Nullable<System.Int64> _idSysEmpresa, System.String _idEmpleado, System.Nullable<System.Int64> _idContacto, System.String _idDepartamento, System.DateTime _fechaEntrada, System.Nullable<System.DateTime> _fechaSalida, System.String _motivoVisita, System.String _razonSocial, System.String _recurso)
		{
			entityData = new VisitaContactoEntityData();
			backupData = null;

			this.IdVisitaContacto = _idVisitaContacto;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdEmpleado = _idEmpleado;
			this.IdContacto = _idContacto;
			this.IdDepartamento = _idDepartamento;
			this.FechaEntrada = _fechaEntrada;
			this.FechaSalida = _fechaSalida;
			this.MotivoVisita = _motivoVisita;
			this.RazonSocial = _razonSocial;
			this.Recurso = _recurso;
		}
		#endregion Constructors
		
		#region Static Factory methods
		/// <summary>
		/// Static create method.
		/// </summary>
		/// <param name="_idVisitaContacto"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idContacto"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_fechaEntrada"></param>
		/// <param name="_fechaSalida"></param>
		/// <param name="_motivoVisita"></param>
		/// <param name="_razonSocial"></param>
		/// <param name="_recurso"></param>
		public static VisitaContacto CreateVisitaContacto(int _idVisitaContacto, System.Nullable<System.Int64> _idSysEmpresa, System.String _idEmpleado, System.Nullable<System.Int64> _idContacto, System.String _idDepartamento, System.DateTime _fechaEntrada, System.Nullable<System.DateTime> _fechaSalida, System.String _motivoVisita, System.String _razonSocial, System.String _recurso)
		{
			VisitaContacto newVisitaContacto = new VisitaContacto();
			newVisitaContacto.IdVisitaContacto = _idVisitaContacto;
			newVisitaContacto.IdSysEmpresa = _idSysEmpresa;
			newVisitaContacto.IdEmpleado = _idEmpleado;
			newVisitaContacto.IdContacto = _idContacto;
			newVisitaContacto.IdDepartamento = _idDepartamento;
			newVisitaContacto.FechaEntrada = _fechaEntrada;
			newVisitaContacto.FechaSalida = _fechaSalida;
			newVisitaContacto.MotivoVisita = _motivoVisita;
			newVisitaContacto.RazonSocial = _razonSocial;
			newVisitaContacto.Recurso = _recurso;
			return newVisitaContacto;
		}
		#endregion Static Factory Methods
		
		/// <summary>
		///  IdVisitaContacto: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.Int32 IdVisitaContacto
		{
			get 
			{	
				return entityData.IdVisitaContacto;
			}
			
			set
			{
				// Assigning an equal value is a no-op, so no events fire and the state stays
				// Unchanged.
				if (entityData.IdVisitaContacto == value)
					return;
				
				// ColumnChanging receives the old value and ColumnChanged the new one, so handlers
				// see both sides of the change.
				OnColumnChanging(VisitaContactoColumn.IdVisitaContacto, entityData.IdVisitaContacto);
				entityData.IdVisitaContacto = value;				
				// update the primary key object
				this.EntityId.IdVisitaContacto = value;

				// Only Unchanged moves to Changed. An Added entity must stay Added so it is still
				// inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.IdVisitaContacto, entityData.IdVisitaContacto);

				OnPropertyChanged("IdVisitaContacto");
			}
		}
		/// <summary>
		///  IdVisitaContacto: 
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdVisitaContacto
		{ 
			get
			{ 
				return entityData.OriginalIdVisitaContacto;
			}
			set
			{
				entityData.OriginalIdVisitaContacto = value;
			}
		}
		
		/// <summary>
		///  IdSysEmpresa: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int64> IdSysEmpresa
		{
			get 
			{	
				return entityData.IdSysEmpresa;
			}
			
			set
			{
				if (entityData.IdSysEmpresa == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		/// <summary>
		///  IdEmpleado: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.String IdEmpleado
		{
			get 
			{	
				return entityData.IdEmpleado;
			}
			
			set
			{
				if (entityData.IdEmpleado == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		/// <summary>
		///  IdContacto: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int64> IdContacto
		{
			get 
			{	
				return entityData.IdContacto;
			}
			
			set
			{
				if (entityData.IdContacto == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}
		
		/// <summary>
		///  IdDepartamento: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.String IdDepartamento
		{
			get 
			{	
				return entityData.IdDepartamento;
			}
			
			set
			{
				if (entityData.IdDepartamento == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		
		/// <summary>
		///  FechaEntrada: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.DateTime FechaEntrada
		{
			get 
			{	
				return entityData.FechaEntrada;
			}
			
			set
			{
				if (entityData.FechaEntrada == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.FechaEntrada, entityData.FechaEntrada);
				entityData.FechaEntrada = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.FechaEntrada, entityData.FechaEntrada);
				OnPropertyChanged("FechaEntrada");
			}
		}
		
		/// <summary>
		///  FechaSalida: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaSalida
		{
			get 
			{	
				return entityData.FechaSalida;
			}
			
			set
			{
				if (entityData.FechaSalida == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.FechaSalida, entityData.FechaSalida);
				entityData.FechaSalida = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.FechaSalida, entityData.FechaSalida);
				OnPropertyChanged("FechaSalida");
			}
		}
		
		/// <summary>
		///  MotivoVisita: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.String MotivoVisita
		{
			get 
			{	
				return entityData.MotivoVisita;
			}
			
			set
			{
				if (entityData.MotivoVisita == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.MotivoVisita, entityData.MotivoVisita);
				entityData.MotivoVisita = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.MotivoVisita, entityData.MotivoVisita);
				OnPropertyChanged("MotivoVisita");
			}
		}
		
		/// <summary>
		///  RazonSocial: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.String RazonSocial
		{
			get 
			{	
				return entityData.RazonSocial;
			}
			
			set
			{
				if (entityData.RazonSocial == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}
		
		/// <summary>
		///  Recurso: 
		/// </summary>
		[Description(@"")]
		[Bindable(true)]
		public virtual System.String Recurso
		{
			get 
			{	
				return entityData.Recurso;
			}
			
			set
			{
				if (entityData.Recurso == value)
					return;
				
				OnColumnChanging(VisitaContactoColumn.Recurso, entityData.Recurso);
				entityData.Recurso = value;				
                if ( this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(VisitaContactoColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}
		

		#region Source Properties
		
		/// <summary>
		///  IdContacto: 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Contactos IdContactoSource
		{
			get { return entityData.IdContactoSource; }
			set { entityData.IdContactoSource = value; }
		}
		
		/// <summary>
		///  IdDepartamento: 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		
		/// <summary>
		///  IdEmpleado: 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		
		/// <summary>
		///  IdSysEmpresa: 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		#endregion
		
		
		#endregion
				
        #region AddValidationRules
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("MotivoVisita", "Motivo Visita", 255));
			// NotNull together with max length means RazonSocial must be present and at most 100
			// characters. Recurso follows the same pattern with a limit of 150.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("RazonSocial", "Razon Social"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("Recurso", "Recurso"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			// This static hook runs after the built-in rules, so subscribers can add rules for
			// every instance of this type.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
        #endregion AddValidationRules
		
		#region TableMetadata
		
        /// <summary>
        /// Gets the Name of the underlying database table.
        /// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName { get { return "VisitaContacto"; } }
		
		/// <summary>
		/// Gets the Column Names of the underlying database table. 
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				return new string[]{
				"IdVisitaContacto", 
				"IdSysEmpresa", 
				"IdEmpleado", 
				"IdContacto", 
				"IdDepartamento", 
				"FechaEntrada", 
				"FechaSalida", 
				"MotivoVisita", 
				"RazonSocial", 
				"Recurso"};
			} 
		}
		#endregion
		
		#region EntityEvents
		/// <summary> 
		/// Fires when CancelAddNew is called by the BindingList
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary> 
		/// Called when CancelAddNew is fired.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events silence this notification as well.
			if(!SuppressEntityEvents)
			{ 
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{						
					handler(this,EventArgs.Empty);	
				}			
			}
		}
		#endregion
		
		#region IEditableObject members
		/// <summary>
		///  Implementation of IEditableObject. 
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls while an edit is open keep the first backup, so CancelEdit
			// always returns to the state before the outermost BeginEdit.
			if(inTxn == false)
			{
				// keep a backup copy of the data.
				backupData = entityData.Clone() as VisitaContactoEntityData;
				
				inTxn = true;	
			} 
		}

		/// <summary>
		/// Implementation of IEditableObject. When entering a transaction, the implementation
		/// makes a back up copy of the data of the object. When CancelEdit is called, if a 
		/// transaction is still in progress, the back up copy of the data is restored and the
		/// transaction aborted.
		/// </summary>
		void IEditableObject.CancelEdit()
		{	
			if (inTxn == true)
			{
				// restore from backup

				entityData = backupData;
				backupData = null;
				inTxn = false; 
			
				// If this was a New-Row, then we need to remove it from the underlying collection
				if(this.bindingIsNew)
				{				
					if(parentCollection != null)
						parentCollection.Remove((VisitaContacto)this);
				}
				return;			
			}		
		}

		/// <summary>
		/// Implementation of IEditableObject. When EndEdit is called, if a transaction is 
		/// in progress, this method updates the entity state and clears the
		///	buffers stored in the backup copy.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn == true)
			{	
				// The backup is discarded on commit. After this, CancelEdit has nothing to restore
				// and does nothing until the next BeginEdit.
				backupData = null;
				
				// A committed new row becomes Added. An existing row becomes Changed only if it
				// was Unchanged, so an Added or Deleted state is never downgraded.
				if (IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					} 
					else
					{					
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					} 
				}
			
				// The new-row flag is cleared even when nothing was dirty, so a later CancelEdit
				// will not remove an untouched committed row from its collection.
				bindingIsNew = false;
				inTxn = false;	
				return;
			}				
		}
		#endregion
	
		#region Parent/Children Objects
		/// <summary>
		/// Get/Set the parent collection of this collection (this collection is a member of the parent collection)
		/// </summary> 
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			// A value of any other type becomes null, detaching this entity from its collection.
			set { this.parentCollection = value as TList<VisitaContacto>; }
		}
		#endregion
		#region Notify Parent Properties
		
		private void OnEntityChanged() 
		{
			if(this.SuppressEntityEvents)
				return;
				
			// While a binding edit is open, the parent collection is not notified per column.
			// Changes are reported after the edit ends.
			if(this.inTxn == true)
				return;
				
			if(this.parentCollection != null)
			{
				// Notify the Parent Collection that an item within it has changed
				this.parentCollection.EntityChanged((Object)this as VisitaContacto);
			}
		} 		
		#endregion
		#region Copy Methods
		/// <summary> 
		/// Deep copies the current object to an object of the same type.
		/// This object returned is not the original object.
		/// </summary>
		/// <returns><see cref="VisitaContacto"/></returns>
		protected virtual VisitaContacto Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
				VisitaContacto copy = new VisitaContacto();
			// The copy is registered before related objects are copied, so a cycle that leads back
			// to this entity reuses the copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
						// Events are suppressed while the copy is filled so that assigning fields
						// raises no column events and does not notify a parent collection.
						copy.SuppressEntityEvents = true;
									copy.IdVisitaContacto = this.IdVisitaContacto;
							// The original key is copied explicitly because the property setters
							// only touch the current key.
							copy.OriginalIdVisitaContacto = this.OriginalIdVisitaContacto;
							copy.IdSysEmpresa = this.IdSysEmpresa;
							copy.IdEmpleado = this.IdEmpleado;
							copy.IdContacto = this.IdContacto;
							copy.IdDepartamento = this.IdDepartamento;
							copy.FechaEntrada = this.FechaEntrada;
							copy.FechaSalida = this.FechaSalida;
							copy.MotivoVisita = this.MotivoVisita;
							copy.RazonSocial = this.RazonSocial;
							copy.Recurso = this.Recurso;
			
			if (this.IdContactoSource != null)
			{
				if(existingCopies.Contains(this.IdContactoSource))
					copy.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
				else
					copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
			}
			if (this.IdDepartamentoSource != null)
			{
				if(existingCopies.Contains(this.IdDepartamentoSource))
					copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			}
			if (this.IdEmpleadoSource != null)
			{
				if(existingCopies.Contains(this.IdEmpleadoSource))
					copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			}
			if (this.IdSysEmpresaSource != null)
			{
				if(existingCopies.Contains(this.IdSysEmpresaSource))
					copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
				else
					copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			}
					
			// Custom fields are carried over by name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
					
			// The state is copied last because the setters above would otherwise have altered it,
			// for example from Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
			
			
		/// <summary>
		/// Deep copies the current object to an object of the same type.
		/// This object returned is not the original object.
		/// </summary>
		/// <returns><see cref="VisitaContacto"/></returns>
		public virtual VisitaContacto Copy()
		{
			return Copy(null);
		}
		
		public object Clone()
		{
			return Copy(null);
		}
		
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			// ICloneableEx is preferred so the shared map of existing copies travels down the
			// graph. Plain ICloneable copies lose cycle tracking.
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
		#endregion
			
		#region Deep Cloning Methods
		
		/// <summary> 
		/// Deep copies the current object. This object should be a Clone of the original
		/// object with the EntityState of New and all Relationship 
		/// Members should be populated with all recursive related properties and collections.
		/// This object returned is not the original object.
		/// </summary>
		/// <returns><see cref="VisitaContacto"/></returns>
		public virtual VisitaContacto DeepCopy()
		{
			return EntityHelper.Clone<VisitaContacto>(this as VisitaContacto);		}

		#endregion
			
		#region Data Properties
		
		#region Revert Changes Methods
		/// <summary>
		/// Revert entity changes to their default value.
		/// </summary>
		public override void CancelChanges()
		{
			// Any pending binding edit is rolled back first. The data is then reset to the last
			// accepted snapshot, or to defaults if AcceptChanges was never called.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone is taken so later edits do not alter the snapshot, which keeps
				// CancelChanges repeatable.
				entityData = _originalData.Clone() as VisitaContactoEntityData;
			}
			else
			{
				entityData = new VisitaContactoEntityData();
			}
		}

		/// <summary>
		/// Reset all changes. Makes a copy of the original Data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is taken after base.AcceptChanges so it captures the state the base
			// leaves behind.
			_originalData = entityData.Clone() as VisitaContactoEntityData;
		}
		#endregion
	

		/// <summary>
		///  Retrieves the original versus current state of the implementing VisitaContacto object
		/// </summary>
		public bool IsPropertyChanged(VisitaContactoColumn column)
		{
			if(this._originalData == null)
				return true;
			switch(column)
			{
				case VisitaContactoColumn.IdVisitaContacto:
					// Until AcceptChanges has captured an original snapshot, the entity counts as
					// changed.
					return this.entityData.IdVisitaContacto != this._originalData.IdVisitaContacto;
				case VisitaContactoColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
				case VisitaContactoColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case VisitaContactoColumn.IdContacto:
					return this.entityData.IdContacto != this._originalData.IdContacto;
				case VisitaContactoColumn.IdDepartamento:
					return this.entityData.IdDepartamento != this._originalData.IdDepartamento;
				case VisitaContactoColumn.FechaEntrada:
					return this.entityData.FechaEntrada != this._originalData.FechaEntrada;
				case VisitaContactoColumn.FechaSalida:
					return this.entityData.FechaSalida != this._originalData.FechaSalida;
				case VisitaContactoColumn.MotivoVisita:
					return this.entityData.MotivoVisita != this._originalData.MotivoVisita;
				case VisitaContactoColumn.RazonSocial:
					return this.entityData.RazonSocial != this._originalData.RazonSocial;
				case VisitaContactoColumn.Recurso:
					return this.entityData.Recurso != this._originalData.Recurso;
				default:
					return false;
			}
		}
		
		/// <summary>
		///  Retrieves whether the current VisitaContacto object has been modified.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _dataChanged = false;
			if(this._originalData == null)
				return true;
			// Each comparison is short-circuited by the running flag, so evaluation stops at the
			// first differing column. Like IsPropertyChanged, it counts the entity as changed
			// while _originalData is null.
			_dataChanged = _dataChanged || (this.entityData.IdVisitaContacto != this._originalData.IdVisitaContacto);
			_dataChanged = _dataChanged || (this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa);
			_dataChanged = _dataChanged || (this.entityData.IdEmpleado != this._originalData.IdEmpleado);
			_dataChanged = _dataChanged || (this.entityData.IdContacto != this._originalData.IdContacto);
			_dataChanged = _dataChanged || (this.entityData.IdDepartamento != this._originalData.IdDepartamento);
			_dataChanged = _dataChanged || (this.entityData.FechaEntrada != this._originalData.FechaEntrada);
			_dataChanged = _dataChanged || (this.entityData.FechaSalida != this._originalData.FechaSalida);
			_dataChanged = _dataChanged || (this.entityData.MotivoVisita != this._originalData.MotivoVisita);
			_dataChanged = _dataChanged || (this.entityData.RazonSocial != this._originalData.RazonSocial);
			_dataChanged = _dataChanged || (this.entityData.Recurso != this._originalData.Recurso);
			return _dataChanged;
		}
		
		/// <summary>
		///  Retrieves the original version of the VisitaContacto object
		/// </summary>
		public VisitaContacto GetOriginalEntity()
		{
			// Without an original snapshot, the current values are cloned, so the "original"
			// returned equals the current state rather than failing.
			if (_originalData != null)
				return CreateVisitaContacto(this._originalData.IdVisitaContacto, this._originalData.IdSysEmpresa, this._originalData.IdEmpleado, this._originalData.IdContacto, this._originalData.IdDepartamento, this._originalData.FechaEntrada, this._originalData.FechaSalida, this._originalData.MotivoVisita, this._originalData.RazonSocial, this._originalData.Recurso);
			else
				return (VisitaContacto)Clone();
		}
	
		#endregion
			
		#region Misc Methods		
		/// <summary>
		/// <para>Checks the object for equivality using <see cref="ValueEquals"/>.</para>
		/// <para>It is important to note that because of Deep Loading an object of the same type
		/// may have different property collections set.</para>
		/// </summary>
		/// <param name="Object1">Object which contains properties to compare against Object2</param>
		/// <returns>True if the Values of Object are equal</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so comparing against a database null returns false
			// instead of casting.
			if(Object1 != null 
				&& Object1 != DBNull.Value
				&& Object1 is VisitaContactoBase
				)
			{ 
				return ValueEquals(this, (VisitaContactoBase) Object1); 
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// <para>Returns a hash code based on the values of this object.</para>
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Nullable and string columns hash as the empty string when missing, so null and empty
			// hash alike. Because the hash uses mutable columns, it changes when the entity is
			// edited, which affects hash-based collections.
			return
				this.IdVisitaContacto.GetHashCode()
^ (!IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString()).GetHashCode() 
^ (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode() 
^ (!IdContacto.HasValue ? string.Empty : IdContacto.ToString()).GetHashCode() 
^ (IdDepartamento == null ? string.Empty : IdDepartamento.ToString()).GetHashCode() 
^ FechaEntrada.GetHashCode() 
^ (!FechaSalida.HasValue ? string.Empty : FechaSalida.ToString()).GetHashCode() 
^ (MotivoVisita == null ? string.Empty : MotivoVisita.ToString()).GetHashCode() 
^ (RazonSocial == null ? string.Empty : RazonSocial.ToString()).GetHashCode() 
^ (Recurso == null ? string.Empty : Recurso.ToString()).GetHashCode() 
;
		}
		
		/// <summary>
		/// <para>Checks the object for equivality using <see cref="ValueEquals"/> after checking for null.</para>
		/// <para>It is important to note that because of Deep Loading an object of the same type
		/// may have different property collections set.</para>
		/// </summary>
		/// <param name="toObject">Object to compare current Object to</param>
		/// <returns>True if the Values of Object are equal</returns>
		public virtual bool Equals(VisitaContactoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
	
		/// <summary>
		/// Compares the Values of the two VisitaContactoBase objects. The return value is based on the values of the objects, null values are are considered equal.
		/// </summary>
		/// <param name="Object1">Object to the left of the equality operator</param>
		/// <param name="Object2">Object to the right of the equality operator</param>
		/// <returns>True if the values of both objects are equal.</returns>
		public static bool ValueEquals(VisitaContactoBase Object1, VisitaContactoBase Object2)
		{
			// Two null references count as equal, and exactly one null counts as unequal. The same
			// rule is applied to each nullable column below.
			if(Object1 == null && Object2 == null) 
			{
					return true;
			}
			else if(Object1 == null ^ Object2 == null)
			{
				return false;
			}

				// Every column is checked even after a mismatch. Only the final flag matters.
				bool Equal = true;
			if(Object1.IdVisitaContacto != Object2.IdVisitaContacto)
			{
				Equal = false;
			}
				if(Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if(Object1.IdSysEmpresa != Object2.IdSysEmpresa)
				{
					Equal = false;
				}
			}
			else if(Object1.IdSysEmpresa == null ^ Object2.IdSysEmpresa == null)
			{
				Equal = false;
			}
				if((Object1.IdEmpleado != null) && (Object2.IdEmpleado != null))
			{
				if(Object1.IdEmpleado != Object2.IdEmpleado)
				{
					Equal = false;
				}
			}
			else if((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null))
			{
				Equal = false;
			}
				if(Object1.IdContacto != null && Object2.IdContacto != null)
			{
				if(Object1.IdContacto != Object2.IdContacto)
				{
					Equal = false;
				}
			}
			else if(Object1.IdContacto == null ^ Object2.IdContacto == null)
			{
				Equal = false;
			}
				if((Object1.IdDepartamento != null) && (Object2.IdDepartamento != null))
			{
				if(Object1.IdDepartamento != Object2.IdDepartamento)
				{
					Equal = false;
				}
			}
			else if((Object1.IdDepartamento == null) ^ (Object2.IdDepartamento == null))
			{
				Equal = false;
			}
				if(Object1.FechaEntrada != Object2.FechaEntrada)
			{
				Equal = false;
			}
				if(Object1.FechaSalida != null && Object2.FechaSalida != null)
			{
				if(Object1.FechaSalida != Object2.FechaSalida)
				{
					Equal = false;
				}
			}
			else if(Object1.FechaSalida == null ^ Object2.FechaSalida == null)
			{
				Equal = false;
			}
				if((Object1.MotivoVisita != null) && (Object2.MotivoVisita != null))
			{
				if(Object1.MotivoVisita != Object2.MotivoVisita)
				{
					Equal = false;
				}
			}
			else if((Object1.MotivoVisita == null) ^ (Object2.MotivoVisita == null))
			{
				Equal = false;
			}
				if(Object1.RazonSocial != Object2.RazonSocial)
			{
				Equal = false;
			}
				if(Object1.Recurso != Object2.Recurso)
			{
				Equal = false;
			}
						return Equal;
		}
		
		#endregion
			
		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site. The site.
		/// </summary>
		/// <value></value>
		[XmlIgnore, SoapIgnore, Browsable(false)]

		public System.ComponentModel.ISite Site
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
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Implements IDisposable. Fires a Disposed Event when this object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		/// <summary>
		/// Dispose() calls Dispose(true) 
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Dispose runs, so no parent collection is notified
			// during disposal.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes the object
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// If this is a call to Dispose,
			// dispose all managed resources.
			if(disposing)
			{
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);		
			}
		}
		#endregion
				
		#region	IEntityId methods
		/// <summary>
		/// Gets or sets the Repository Key of this Entity.
		/// </summary>
		[XmlIgnore]
		public virtual VisitaContactoKey EntityId
		{
			get
			{
				// The key is created lazily from this entity, so it reflects the current
				// IdVisitaContacto.
				if (_entityId == null)
				{
						_entityId = new VisitaContactoKey(this);
				}
				
				return _entityId;
			}
			set 
			{
				if (value != null)
				{
					// An assigned key is bound back to this entity before it is stored.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
	
		#region IDataEntity members
		/// <summary> 
		/// Indicates the state of this instance
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		/// <summary>
		/// Gets the Key that is being used by the DataRepository.TrackInstance collections that 
		/// stores tracked entity instances.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is computed once, as for example "VisitaContacto|42", and
				// cached. Changing IdVisitaContacto later does not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("VisitaContacto").Append("|").Append( this.IdVisitaContacto.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// Null assignments are ignored, so once a key is set it cannot be cleared this way.
			set	{ if (value != null) entityTrackingKey = value; }	
		}		

		#endregion
			
		#region GetInfo Method
		/// <summary>
		/// Returns information about the underlying VisitaContacto instance.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder val = new System.Text.StringBuilder();
			// Placeholder {11} is the runtime type and {10} the newline, so the output starts with
			// the type name followed by one "- Name: value" line per column; null or missing
			// values print as empty text.
			val.Append(string.Format(CultureInfo.InvariantCulture, "{11}{10}- IdVisitaContacto: {0}{10}- IdSysEmpresa: {1}{10}- IdEmpleado: {2}{10}- IdContacto: {3}{10}- IdDepartamento: {4}{10}- FechaEntrada: {5}{10}- FechaSalida: {6}{10}- MotivoVisita: {7}{10}- RazonSocial: {8}{10}- Recurso: {9}{10}", IdVisitaContacto, !IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString(), IdEmpleado == null ? string.Empty : IdEmpleado.ToString(), !IdContacto.HasValue ? string.Empty : IdContacto.ToString(), IdDepartamento == null ? string.Empty : IdDepartamento.ToString(), FechaEntrada, !FechaSalida.HasValue ? string.Empty : FechaSalida.ToString(), MotivoVisita == null ? string.Empty : MotivoVisita.ToString(), RazonSocial, Recurso, System.Environment.NewLine,  this.GetType()));
			return val.ToString();
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(VisitaContactoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(VisitaContactoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(VisitaContactoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				VisitaContactoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new VisitaContactoEventArgs(column, value));	
				}
			}
		}
		
		/// <summary> 
		/// Raises the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(VisitaContactoColumn column, object value)
		{
			// Parent-collection notification happens only when events are not suppressed, which is
			// why Copy can fill in fields silently.
			if(!this.SuppressEntityEvents)
			{
				VisitaContactoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new VisitaContactoEventArgs(column, value));
				}
				// Notify the Parent Collection that this item has changed
				this.OnEntityChanged();
			}
		}
		#endregion
	
		#region Data Properties
		/// <summary>
		/// Provides access to the original data for this class instance.
		/// </summary>
		[Browsable(false)]	
		public VisitaContactoEntityData OriginalData 
		{
			get 
			{
				return this._originalData; 
			}
		}
				
				
    	#region Originals
		#endregion Originals

		#region IsInternal Methods
		
		/// <summary>
		/// Determines if this Entity is Internal (created internally) or User defined/loaded from the database.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get 
			{
				return false;
			}
		}		
		#endregion IsInternal Methods
        #endregion
	     
		#region VisitaContactoEntityData class
		/// <summary>
		/// This class is an Container of Column Data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class VisitaContactoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			public System.Int32 IdVisitaContacto = 0;
			public System.Int32 OriginalIdVisitaContacto = 0;
			public System.Nullable<System.Int64> IdSysEmpresa = null;
			public System.String IdEmpleado = null;
			public System.Nullable<System.Int64> IdContacto = null;
			public System.String IdDepartamento = null;
			/// <summary>
			/// DateTime.MinValue marks an unset entry time, because the column is not nullable.
			/// </summary>
			public System.DateTime FechaEntrada = DateTime.MinValue;
			public System.Nullable<System.DateTime> FechaSalida = null;
			public System.String MotivoVisita = null;
			/// <summary>
			/// These two columns start empty rather than null, matching the NotNull rules
			/// registered in AddValidationRules.
			/// </summary>
			public System.String RazonSocial = string.Empty;
			public System.String Recurso = string.Empty;
			#endregion
			#region Source Variables
			private Contactos _idContactoSource = null;
			private Departamentos _idDepartamentoSource = null;
			private Empleados _idEmpleadoSource = null;
			private Empresas _idSysEmpresaSource = null;
			#endregion
			
			#region Clone Methods
			/// <summary>
			/// This clone does not share a copy map, so related objects that refer back to each
			/// other can be copied more than once; the overload that takes a map avoids this.
			/// </summary>
			public object Clone()
			{
				VisitaContactoEntityData _tmp = new VisitaContactoEntityData();
								_tmp.IdVisitaContacto = this.IdVisitaContacto;
				_tmp.OriginalIdVisitaContacto = this.OriginalIdVisitaContacto;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.FechaEntrada = this.FechaEntrada;
				_tmp.FechaSalida = this.FechaSalida;
				_tmp.MotivoVisita = this.MotivoVisita;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.Recurso = this.Recurso;
  				if (this.IdContactoSource != null)
				{					
					_tmp.IdContactoSource = MakeCopyOf(this.IdContactoSource) as Contactos;
				}		
  				if (this.IdDepartamentoSource != null)
				{					
					_tmp.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				}		
  				if (this.IdEmpleadoSource != null)
				{					
					_tmp.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				}		
  				if (this.IdSysEmpresaSource != null)
				{					
					_tmp.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				}		
	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
	
				VisitaContactoEntityData _tmp = new VisitaContactoEntityData();
								_tmp.IdVisitaContacto = this.IdVisitaContacto;
				_tmp.OriginalIdVisitaContacto = this.OriginalIdVisitaContacto;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.FechaEntrada = this.FechaEntrada;
				_tmp.FechaSalida = this.FechaSalida;
				_tmp.MotivoVisita = this.MotivoVisita;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.Recurso = this.Recurso;
  				if (this.IdContactoSource != null)
				{
					if(existingCopies.Contains(this.IdContactoSource))
						_tmp.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
					else
						_tmp.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
				}		
  				if (this.IdDepartamentoSource != null)
				{
					if(existingCopies.Contains(this.IdDepartamentoSource))
						_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
					else
						_tmp.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				}		
  				if (this.IdEmpleadoSource != null)
				{
					if(existingCopies.Contains(this.IdEmpleadoSource))
						_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
					else
						_tmp.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}		
  				if (this.IdSysEmpresaSource != null)
				{
					if(existingCopies.Contains(this.IdSysEmpresaSource))
						_tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
					else
						_tmp.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				}		
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region Source Properties
			
			[XmlIgnore, Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get { return _idContactoSource; }
				set { _idContactoSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}
			#endregion
						
            [XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is treated as an insert
			/// until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion VisitaContactoEntityData class
	
			
		/// <summary>
		/// Signature of the CancelAddNew event raised when a binding list abandons a new row.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}//End of Class	
}//End of namespace
