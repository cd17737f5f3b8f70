#region Using Directives
using System;
using System.Text;
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region LineaEmpleadoOFEventHandler

	
	#endregion LineaEmpleadoOFEventHandler

	#region LineaEmpleadoOFBaseCore

	/// <summary>	
	/// Encapsulates the generated base functionality that represents a data access layer object for <see cref="LineaEmpleadoOF"/>.
	///</summary>
	///<remarks>
	/// For customized code generation, place all customized scripting in the 
	/// partial <see cref="LineaEmpleadoOF"/> class.
	/// </remarks>
	/// <seealso cref="LineaEmpleadoOF"/>
	/// <seealso cref="LineaEmpleadoOFKey"/>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineaEmpleadoOFBase : EntityBase, Obvobex.Altrix.Model.ILineaEmpleadoOF, IEntityId<LineaEmpleadoOFKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Declarations

		private LineaEmpleadoOFEntityData entityData;
		private LineaEmpleadoOFEntityData _originalData;
		private LineaEmpleadoOFEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity is detached and reports
		/// changes to no list until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<LineaEmpleadoOF> parentCollection;
		private LineaEmpleadoOFKey _entityId;
		/// <summary>
		/// This flag is true between BeginEdit and EndEdit or CancelEdit, and it blocks nested
		/// snapshots and list notifications.
		/// </summary>
		private bool inTxn = false;

		#endregion	
			
		
		#region Events

		/// <summary>
		/// Occurs after the validation rules of the entity have been added.
		/// </summary>
		static public event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Raised when a column is changing.
		/// </summary>
		
		[field:NonSerialized]
		public event LineaEmpleadoOFEventHandler ColumnChanging;
		
		
		/// <summary>
		/// Raised when a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event LineaEmpleadoOFEventHandler ColumnChanged;


		#endregion
		
		#region Constructors
			
		///<summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoOFBase"/> class.
		/// </summary>
		public LineaEmpleadoOFBase()
		{
			entityData = new LineaEmpleadoOFEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoOFBase"/> class.
		/// </summary>
		public LineaEmpleadoOFBase(long _idLineaEmpleadoOF, long _idOF, string _idEmpleado, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _importeBruto, string _idUnidadPrecio, string _observacionesLinea, System.Nullable<int> _idCentroTrabajo, System.Nullable<int> _idTurno, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin)
		{
			entityData = new LineaEmpleadoOFEntityData();
			backupData = null;
			
			// The values go through the property setters. The data starts as Added, and setters
			// only promote Unchanged, so the new entity stays Added.
			this.IdLineaEmpleadoOF = _idLineaEmpleadoOF;
			this.IdOF = _idOF;
			this.IdEmpleado = _idEmpleado;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.ImporteBruto = _importeBruto;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ObservacionesLinea = _observacionesLinea;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTurno = _idTurno;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoOF"/> class.
		/// </summary>
		public static LineaEmpleadoOF CreateLineaEmpleadoOF(long _idLineaEmpleadoOF, long _idOF, string _idEmpleado, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _importeBruto, string _idUnidadPrecio, string _observacionesLinea, System.Nullable<int> _idCentroTrabajo, System.Nullable<int> _idTurno, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin)
		{
			// The values go through the public setters of a new object, so change events fire.
			// Nothing can be subscribed yet, and the object stays in the Added state.
			LineaEmpleadoOF newLineaEmpleadoOF = new LineaEmpleadoOF();
			newLineaEmpleadoOF.IdLineaEmpleadoOF = _idLineaEmpleadoOF;
			newLineaEmpleadoOF.IdOF = _idOF;
			newLineaEmpleadoOF.IdEmpleado = _idEmpleado;
			newLineaEmpleadoOF.Unidades = _unidades;
			newLineaEmpleadoOF.IdUnidadBase = _idUnidadBase;
			newLineaEmpleadoOF.PrecioCoste = _precioCoste;
			newLineaEmpleadoOF.ImporteBruto = _importeBruto;
			newLineaEmpleadoOF.IdUnidadPrecio = _idUnidadPrecio;
			newLineaEmpleadoOF.ObservacionesLinea = _observacionesLinea;
			newLineaEmpleadoOF.IdCentroTrabajo = _idCentroTrabajo;
			newLineaEmpleadoOF.IdTurno = _idTurno;
			newLineaEmpleadoOF.FechaInicio = _fechaInicio;
			newLineaEmpleadoOF.FechaFin = _fechaFin;
			return newLineaEmpleadoOF;
		}
		
		#endregion Constructors
		
		#region Properties
		
		
		#region IdLineaEmpleadoOF
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdLineaEmpleadoOF
		{
			get 
			{
				return entityData.IdLineaEmpleadoOF;
			}
			
			set
			{
				// Assigning the current value does nothing: no events, and no state change from
				// Unchanged to Changed.
				if (entityData.IdLineaEmpleadoOF == value)
					return;
					
				// ColumnChanging is passed the old value, before it is overwritten. ColumnChanged
				// below is passed the new one.
				OnColumnChanging(LineaEmpleadoOFColumn.IdLineaEmpleadoOF, entityData.IdLineaEmpleadoOF);
				entityData.IdLineaEmpleadoOF = value;
				// The key object is kept in step with the id, so EntityId always reflects the
				// current primary key.
				EntityId.IdLineaEmpleadoOF = value;
				
				// Only Unchanged is promoted to Changed. An Added row stays Added so that it is
				// inserted, and a Deleted row stays Deleted.
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				// ColumnChanged runs before PropertyChanged, so list notification through
				// OnEntityChanged happens before data-binding sees the new value.
				OnColumnChanged(LineaEmpleadoOFColumn.IdLineaEmpleadoOF, entityData.IdLineaEmpleadoOF);
				OnPropertyChanged("IdLineaEmpleadoOF");
			}
		}

		/// <value>This type is 'bigint'.</value>
		[Browsable(false)]
		public virtual long OriginalIdLineaEmpleadoOF
		{
			get { return entityData.OriginalIdLineaEmpleadoOF; }
			// The original id is stored without events or a state change, so setting it never
			// marks the entity as modified.
			set { entityData.OriginalIdLineaEmpleadoOF = value; }
		}

		#endregion IdLineaEmpleadoOF
		
		#region IdOF
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdOF
		{
			get 
			{
				return entityData.IdOF;
			}
			
			set
			{
				if (entityData.IdOF == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}
		#endregion IdOF
		
		#region IdEmpleado
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdEmpleado
		{
			get 
			{
				return entityData.IdEmpleado;
			}
			
			set
			{
				if (entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		#endregion IdEmpleado
		
		#region Unidades
		/// <value>This type is 'numeric'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal Unidades
		{
			get 
			{
				return entityData.Unidades;
			}
			
			set
			{
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		#endregion Unidades
		
		#region IdUnidadBase
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			get 
			{
				return entityData.IdUnidadBase;
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		#endregion IdUnidadBase
		
		#region PrecioCoste
		/// <value>This type is 'numeric'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get 
			{
				return entityData.PrecioCoste;
			}
			
			set
			{
				if (entityData.PrecioCoste == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		#endregion PrecioCoste
		
		#region ImporteBruto
		/// <value>This type is 'numeric'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal ImporteBruto
		{
			get 
			{
				return entityData.ImporteBruto;
			}
			
			set
			{
				if (entityData.ImporteBruto == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}
		#endregion ImporteBruto
		
		#region IdUnidadPrecio
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get 
			{
				return entityData.IdUnidadPrecio;
			}
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		#endregion IdUnidadPrecio
		
		#region ObservacionesLinea
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get 
			{
				return entityData.ObservacionesLinea;
			}
			
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}
		#endregion ObservacionesLinea
		
		#region IdCentroTrabajo
		/// <value>This type is 'int'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdCentroTrabajo
		{
			get 
			{
				return entityData.IdCentroTrabajo;
			}
			
			set
			{
				if (entityData.IdCentroTrabajo == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}
		#endregion IdCentroTrabajo
		
		#region IdTurno
		/// <value>This type is 'int'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdTurno
		{
			get 
			{
				return entityData.IdTurno;
			}
			
			set
			{
				if (entityData.IdTurno == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.IdTurno, entityData.IdTurno);
				entityData.IdTurno = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}
		#endregion IdTurno
		
		#region FechaInicio
		/// <value>This type is 'datetime'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaInicio
		{
			get 
			{
				return entityData.FechaInicio;
			}
			
			set
			{
				if (entityData.FechaInicio == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		#endregion FechaInicio
		
		#region FechaFin
		/// <value>This type is 'datetime'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get 
			{
				return entityData.FechaFin;
			}
			
			set
			{
				if (entityData.FechaFin == value)
					return;
					
				OnColumnChanging(LineaEmpleadoOFColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{	
				 	this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LineaEmpleadoOFColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		#endregion FechaFin
		
		#region IdCentroTrabajoSource
		/// <summary>
		/// The related objects are set without events or a state change, and they are left out of
		/// XML serialization. Assigning one does not mark the row as modified and does not change
		/// the matching id column.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.CentroTrabajo IdCentroTrabajoSource
		{
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}
		#endregion IdCentroTrabajoSource

		#region IdEmpleadoSource
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		#endregion IdEmpleadoSource

		#region IdOFSource
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.OF IdOFSource
		{
			get { return entityData.IdOFSource; }
			set { entityData.IdOFSource = value; }
		}
		#endregion IdOFSource

		#region IdTurnoSource
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Turno IdTurnoSource
		{
			get { return entityData.IdTurnoSource; }
			set { entityData.IdTurnoSource = value; }
		}
		#endregion IdTurnoSource

		#region IdUnidadBaseSource
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion IdUnidadBaseSource

		#region IdUnidadPrecioSource
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		#endregion IdUnidadPrecioSource

		#endregion Properties
		
		#region Methods
		#region AddValidationRules

		/// <summary>
		/// Adds validation rules for this object. 
		/// </summary>
		/// <remarks>
		/// The following rules are currently enforced:
		/// - Columns that are defined as Not Nullable are required
		/// - IdEmpleado cannot be null
		/// - Max Length of 20 for IdEmpleado
		/// - Max Length of 10 for IdUnidadBase
		/// - Max Length of 10 for IdUnidadPrecio
		/// - Max Length of 2048 for ObservacionesLinea
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdEmpleado must be present and at most 20 characters long. The other text columns
			// may be null but are capped at 10, 10 and 2048 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
		
			// This event is static, so a handler attached once runs for every instance when its
			// rules are added and can add extra rules to each one.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#endregion AddValidationRules
		
		#region Data Properties

		/// <summary>
		/// Gets the name of the underlying database table that this class represents.
		/// </summary>
		/// <value>The tableName.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaEmpleadoOF"; }
		}

		/// <summary>
		/// Gets an array of column names.
		/// </summary>
		/// <value>An <see cref="string"/> array that contains all columns for this entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on each read, so callers may change it without affecting the
			// entity.
			get { return new string[] {"IdLineaEmpleadoOF", "IdOF", "IdEmpleado", "Unidades", "IdUnidadBase", "PrecioCoste", "ImporteBruto", "IdUnidadPrecio", "ObservacionesLinea", "IdCentroTrabajo", "IdTurno", "FechaInicio", "FechaFin"}; }
		}

		#endregion
		
		#region Convenience Methods

		#region CancelAddNew Event
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when EndEdit is called on an AddNew object.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when the object is removed from the list because an AddNew operation was cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while events are suppressed.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Backup/Restore of Entity Data

		/// <summary>
		///	Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored while an edit is open, so the snapshot always
				// holds the values from the first BeginEdit. A later BeginEdit does not overwrite
				// it with half-edited data.
				backupData = entityData.Clone() as LineaEmpleadoOFEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// 	Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if( inTxn)
			{
				// EntityState lives inside entityData, so restoring the backup reverts the state
				// as well as the column values. For example, an Unchanged row edited to Changed
				// returns to Unchanged.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if( bindingIsNew)
				{
					// A row created through IBindingList.AddNew that is cancelled before its first
					// EndEdit is taken out of the owning list, so no empty placeholder row is left
					// behind.
					if( parentCollection != null) parentCollection.Remove((LineaEmpleadoOF)this);
				}
			}
		}

		/// <summary>
		/// 	Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state is only updated when something was actually modified. An EndEdit with
				// no changes leaves Unchanged or Added as it was.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row that came from AddNew and was modified becomes Added on its first
						// commit, so it is inserted rather than updated.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						// Added and Deleted are never downgraded here; only Unchanged is promoted
						// to Changed.
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							EntityState = EntityState.Changed;
					}
				}
				// The AddNew flag is cleared on every EndEdit, even without changes, so a later
				// CancelEdit no longer removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
	
		#endregion
		
		#region ParentCollection
	
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of this entity type is stored as null, which detaches
			// the entity from list notification.
			set{ parentCollection = value as TList<LineaEmpleadoOF>; }
		}
	
		/// <summary>
		/// Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made inside an open edit, or while events are suppressed, are not reported
			// to the parent list. The list only hears about changes made outside
			// BeginEdit/EndEdit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LineaEmpleadoOF);
			}
		}
		
		#endregion ParentCollection
		
		#region Copy
		
		/// <summary>
		/// Creates a new <see cref="LineaEmpleadoOF"/> object that is a deep copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="LineaEmpleadoOF"/> object that is a deep copy of this instance.</returns>
		protected virtual LineaEmpleadoOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaEmpleadoOF copy = new LineaEmpleadoOF();
			// This instance is registered before its related objects are copied. A related object
			// that points back to it then receives this same copy instead of starting an endless
			// recursion. If the instance is already in the table, the earlier entry is kept.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are off during the copy, so the property setters below raise no
			// ColumnChanging, ColumnChanged or PropertyChanged notifications and nothing is
			// reported to a parent list.
			copy.SuppressEntityEvents = true;
			
			// These setters leave the copy in its default Added state, because a setter only
			// promotes Unchanged to Changed. The real state is copied at the end.
			copy.IdLineaEmpleadoOF = this.IdLineaEmpleadoOF;
			copy.OriginalIdLineaEmpleadoOF = this.OriginalIdLineaEmpleadoOF;
			copy.IdOF = this.IdOF;
			copy.IdEmpleado = this.IdEmpleado;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.PrecioCoste = this.PrecioCoste;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.IdTurno = this.IdTurno;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			// A related object already copied in this graph is reused. Otherwise it is copied with
			// the same table, so two lines that share a related object still share a single copy.
			if (IdCentroTrabajoSource != null && existingCopies.Contains(IdCentroTrabajoSource)) copy.IdCentroTrabajoSource = existingCopies[IdCentroTrabajoSource] as Obvobex.Altrix.Model.CentroTrabajo;
			else copy.IdCentroTrabajoSource = LineaEmpleadoOF.MakeCopyOf(IdCentroTrabajoSource, existingCopies) as Obvobex.Altrix.Model.CentroTrabajo;
			if (IdEmpleadoSource != null && existingCopies.Contains(IdEmpleadoSource)) copy.IdEmpleadoSource = existingCopies[IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
			else copy.IdEmpleadoSource = LineaEmpleadoOF.MakeCopyOf(IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			if (IdOFSource != null && existingCopies.Contains(IdOFSource)) copy.IdOFSource = existingCopies[IdOFSource] as Obvobex.Altrix.Model.OF;
			else copy.IdOFSource = LineaEmpleadoOF.MakeCopyOf(IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
			if (IdTurnoSource != null && existingCopies.Contains(IdTurnoSource)) copy.IdTurnoSource = existingCopies[IdTurnoSource] as Obvobex.Altrix.Model.Turno;
			else copy.IdTurnoSource = LineaEmpleadoOF.MakeCopyOf(IdTurnoSource, existingCopies) as Obvobex.Altrix.Model.Turno;
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource)) copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else copy.IdUnidadBaseSource = LineaEmpleadoOF.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource)) copy.IdUnidadPrecioSource = existingCopies[IdUnidadPrecioSource] as Obvobex.Altrix.Model.Unidades;
			else copy.IdUnidadPrecioSource = LineaEmpleadoOF.MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			// Custom fields are copied by key and value. The values themselves are assigned, not
			// cloned.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The state is copied last so that the setters above cannot change it. The copy
			// therefore reports exactly the same state as the source, including Deleted.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after all values are in place, so handlers attached
			// to the copy never see it partly filled.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		
		/// <summary>
		/// Creates a new <see cref="LineaEmpleadoOF"/> object that is a copy of the current instance.
		/// </summary> 
		/// <returns>A new <see cref="LineaEmpleadoOF"/> object that is a copy of this instance</returns>
		public virtual LineaEmpleadoOF Copy()
		{
			return this.Copy(null);
		}
		
		#region IClonable implementation
		
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>Returns a new <see cref="LineaEmpleadoOF"/> that is a deep copy of the current instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of the ICloneableEx interface.
		/// See <see cref="ICloneableEx"/> for more info.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Static method that attempts to make a copy of an object through its ICloneable implementation.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// Static method that attempts to make a deep copy of an object.
		/// Static equivalent of the ICloneableEx.Clone(IDictionary existingCopies) method.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A table of object already copied in the object graph.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion

		#region DeepCopy
		/// <summary>
		/// Creates a deep copy of this object using the DeepCopy implemented in the EntityHelper object.  The EntityHelper.DeepCopy implementation gets
		/// migrated to this method.
		/// </summary>
		public virtual LineaEmpleadoOF DeepCopy()
		{
			#region Perform Deep Copy
			return EntityHelper.Clone(this as LineaEmpleadoOF);
			#endregion
		}
		
		#endregion
		
		#endregion
		
		#endregion

		#region CancelChanges

		/// <summary>
		/// 	Cancel pending changes to this entities instance and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			// CancelChanges first closes any open edit, then replaces the data entirely. Edits
			// made since the last AcceptChanges are discarded, not only those since BeginEdit.
			entityData = null;
			
			// restore from _originalData object
			if (_originalData != null)
			{
				// A clone is used, so further edits cannot alter the stored original values.
				entityData = _originalData.Clone() as LineaEmpleadoOFEntityData;
			}
			else
			{
				// Without a prior AcceptChanges there are no original values. The entity is reset
				// to default values in the Added state, not to the values it was loaded with.
				entityData = new LineaEmpleadoOFEntityData();
			}
		}
		
		#endregion
		
		#region AcceptChanges
		
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>PrimaryKey values are updated.
		/// EdnEdit is called.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot below is taken afterwards so it captures the
			// state the base class leaves behind.
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone. Later setter calls change only entityData, so
			// IsPropertyChanged and HasDataChanged can compare the two.
			_originalData = entityData.Clone() as LineaEmpleadoOFEntityData;
		}	
		
		#endregion
		
		#region IsPropertyChanged
		
		/// <summary>
		/// Determines if the specified property has changed.
		/// </summary>
		/// <param name="column">The property.</param>
		public bool IsPropertyChanged(LineaEmpleadoOFColumn column)
		{
			if (_originalData == null)
				return true;
 			switch(column)
			{
				case LineaEmpleadoOFColumn.IdLineaEmpleadoOF:
					// Each comparison is between the current value and the one captured by the
					// last AcceptChanges. Before the first AcceptChanges the entity counts as
					// changed.
					return this.entityData.IdLineaEmpleadoOF != _originalData.IdLineaEmpleadoOF;
				case LineaEmpleadoOFColumn.IdOF:
					return this.entityData.IdOF != _originalData.IdOF;
				case LineaEmpleadoOFColumn.IdEmpleado:
					return this.entityData.IdEmpleado != _originalData.IdEmpleado;
				case LineaEmpleadoOFColumn.Unidades:
					return this.entityData.Unidades != _originalData.Unidades;
				case LineaEmpleadoOFColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaEmpleadoOFColumn.PrecioCoste:
					return this.entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineaEmpleadoOFColumn.ImporteBruto:
					return this.entityData.ImporteBruto != _originalData.ImporteBruto;
				case LineaEmpleadoOFColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineaEmpleadoOFColumn.ObservacionesLinea:
					return this.entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineaEmpleadoOFColumn.IdCentroTrabajo:
					return this.entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo;
				case LineaEmpleadoOFColumn.IdTurno:
					return this.entityData.IdTurno != _originalData.IdTurno;
				case LineaEmpleadoOFColumn.FechaInicio:
					return this.entityData.FechaInicio != _originalData.FechaInicio;
				case LineaEmpleadoOFColumn.FechaFin:
					return this.entityData.FechaFin != _originalData.FechaFin;
				default:
					// A column value not listed here is reported as unchanged.
					return false;
			}
		}

		/// <summary>
		/// Determines if data for this Entity has changed.
		/// </summary>
		/// <returns>True if data has changed.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// OriginalIdLineaEmpleadoOF is not part of this check, so changing only that field
			// does not count as a data change.
			result = result || (this.entityData.IdLineaEmpleadoOF != _originalData.IdLineaEmpleadoOF);
			result = result || (this.entityData.IdOF != _originalData.IdOF);
			result = result || (this.entityData.IdEmpleado != _originalData.IdEmpleado);
			result = result || (this.entityData.Unidades != _originalData.Unidades);
			result = result || (this.entityData.IdUnidadBase != _originalData.IdUnidadBase);
			result = result || (this.entityData.PrecioCoste != _originalData.PrecioCoste);
			result = result || (this.entityData.ImporteBruto != _originalData.ImporteBruto);
			result = result || (this.entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
			result = result || (this.entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
			result = result || (this.entityData.IdCentroTrabajo != _originalData.IdCentroTrabajo);
			result = result || (this.entityData.IdTurno != _originalData.IdTurno);
			result = result || (this.entityData.FechaInicio != _originalData.FechaInicio);
			result = result || (this.entityData.FechaFin != _originalData.FechaFin);
			return result;
		}
		
		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Gets the original entity object (with original values if the entity was modified).
		/// </summary>
		/// <remarks>
		/// AcceptChanges() resets the DataChanged map, so if there are no
		/// original values, just return this entity.
		/// </remarks>
		public LineaEmpleadoOF GetOriginalEntity()
		{
			// The rebuilt entity goes through the public setters of a fresh object. It is in the
			// Added state, and its related source objects are not filled in.
			if (_originalData != null)
			return CreateLineaEmpleadoOF(_originalData.IdLineaEmpleadoOF, _originalData.IdOF, _originalData.IdEmpleado, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.PrecioCoste, _originalData.ImporteBruto, _originalData.IdUnidadPrecio, _originalData.ObservacionesLinea, _originalData.IdCentroTrabajo, _originalData.IdTurno, _originalData.FechaInicio, _originalData.FechaFin);
			
			// return the current instance
			return (LineaEmpleadoOF) this.Clone();
		}
		
		#endregion

		#region Comparison (Equals, GetHashCode)
		/// <summary> 
		/// Determines whether the specified <see cref="Object"/> is equal to the current object.
		/// </summary> 
		public override bool Equals(object Object1)
		{
			// Equality is by value across all thirteen columns, not by key. Two lines with the
			// same id but a different amount are not equal. DBNull and objects of other types are
			// never equal.
			if(Object1 != null &&
			    Object1 != System.DBNull.Value &&
			    Object1 is LineaEmpleadoOFBase)
				return LineaEmpleadoOFBase.ValueEquals(this, (LineaEmpleadoOFBase) Object1);
			
			return false;
		}

		/// <summary> 
		/// Serves as a hash function for a particular type.
		/// </summary> 
		public override int GetHashCode()
		{
			// The hash combines every column with XOR, so any column change alters it. An entity
			// kept in a hashed collection while being edited can no longer be found there.
			// Nullable columns hash as their string form, and a missing value hashes as an empty
			// string.
			return
				IdLineaEmpleadoOF.GetHashCode() ^
				IdOF.GetHashCode() ^
				(IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode() ^
				Unidades.GetHashCode() ^
				(IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^
				PrecioCoste.GetHashCode() ^
				ImporteBruto.GetHashCode() ^
				(IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^
				(ObservacionesLinea == null ? string.Empty : ObservacionesLinea.ToString()).GetHashCode() ^
				(IdCentroTrabajo == null ? string.Empty : IdCentroTrabajo.ToString()).GetHashCode() ^
				(IdTurno == null ? string.Empty : IdTurno.ToString()).GetHashCode() ^
				(FechaInicio == null ? string.Empty : FechaInicio.ToString()).GetHashCode() ^
				(FechaFin == null ? string.Empty : FechaFin.ToString()).GetHashCode();
		}

		/// <summary>
		/// Equalses the specified to object.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns><c>true</c> if both objects hold equal values; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(LineaEmpleadoOFBase toObject)
		{
			if (toObject == null)
				return false;
			
			return LineaEmpleadoOFBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="Object1"/> is equal to the current object.
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <param name="Object2">The Object2.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Object1"/> is equal to the current object; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(LineaEmpleadoOFBase Object1, LineaEmpleadoOFBase Object2)
		{
			// Two null references are equal; exactly one null reference is unequal.
			if (Object1 == null)
				return (Object2 == null);
			else if (Object2 == null)
				return false;
			// Every column is compared even after a mismatch is found; the result is only reported
			// at the end.
			bool equal = true;
			
			if (!(Object1.IdLineaEmpleadoOF == Object2.IdLineaEmpleadoOF))
				equal = false;
			if (!(Object1.IdOF == Object2.IdOF))
				equal = false;
			if (!(Object1.IdEmpleado == Object2.IdEmpleado))
				equal = false;
			if (!(Object1.Unidades == Object2.Unidades))
				equal = false;
			// For nullable columns, two nulls count as equal and null against a value counts as
			// unequal. For example, IdTurno null versus 3 is unequal.
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					equal = false;
			}
			else if ((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
				equal = false;
			}
			
			if (!(Object1.PrecioCoste == Object2.PrecioCoste))
				equal = false;
			if (!(Object1.ImporteBruto == Object2.ImporteBruto))
				equal = false;
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
					equal = false;
			}
			else if ((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null))
			{
				equal = false;
			}
			
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
					equal = false;
			}
			else if ((Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null))
			{
				equal = false;
			}
			
			if (Object1.IdCentroTrabajo != null && Object2.IdCentroTrabajo != null)
			{
				if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)
					equal = false;
			}
			else if ((Object1.IdCentroTrabajo == null) ^ (Object2.IdCentroTrabajo == null))
			{
				equal = false;
			}
			
			if (Object1.IdTurno != null && Object2.IdTurno != null)
			{
				if (Object1.IdTurno != Object2.IdTurno)
					equal = false;
			}
			else if ((Object1.IdTurno == null) ^ (Object2.IdTurno == null))
			{
				equal = false;
			}
			
			if (Object1.FechaInicio != null && Object2.FechaInicio != null)
			{
				if (Object1.FechaInicio != Object2.FechaInicio)
					equal = false;
			}
			else if ((Object1.FechaInicio == null) ^ (Object2.FechaInicio == null))
			{
				equal = false;
			}
			
			if (Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if (Object1.FechaFin != Object2.FechaFin)
					equal = false;
			}
			else if ((Object1.FechaFin == null) ^ (Object2.FechaFin == null))
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion
		
		#region IDisposable Implementation

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of this object, which allows the object to be managed by a container.
		/// </summary>
		/// <value>The site where the object is running.</value>
		/// <remarks>
		///		This property is used at design time and should not be accessed at run time.
		/// </remarks>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		[field:NonSerialized]	
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this <see cref="EntityBase"/> instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before the Disposed event runs, so handlers
			// cannot reach the list through this entity.
			parentCollection = null;
			Dispose(true);
			// The finalizer is suppressed because disposal has already happened here.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this <see cref="EntityBase"/> instance.
		/// </summary>
		/// <param name="disposing">If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and unmanage resources will be disposed.
		/// If disposing equals false, only unmanaged resources can be disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The Disposed event is raised only on an explicit Dispose, never from the
				// finalizer path.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion Dispose

		#endregion Methods
		
		#region Properties

		/// <summary>
		/// 	Gets or sets the Primary Key for this Entity.
		/// </summary>
		[XmlIgnore]
		public virtual LineaEmpleadoOFKey EntityId
		{
			get { 
				// The key is created lazily and bound to this entity. The id setter writes through
				// it, so the key always matches the current id.
				if (_entityId == null)
				{
					_entityId = new LineaEmpleadoOFKey(this);
				}
				return _entityId; 
			}
			set 
			{ 
				// Assigning a key rebinds it to this entity; assigning null leaves the key to be
				// rebuilt on the next read.
				if (value != null) { value.Entity = this; }
				_entityId = value; 
			}
		}
		

		/// <summary>
		/// 	Gets or sets the current state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set	{ entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets a tracking key of this instance.
		/// </summary>
		/// <value>The entity tracking key ("LineaEmpleadoOF|IdLineaEmpleadoOF").</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from the id at first use, for example
				// "LineaEmpleadoOF|42" for id 42. Changing the id later does not update it.
				if( entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaEmpleadoOF").Append("|").Append(IdLineaEmpleadoOF.ToString()).ToString();
				return entityTrackingKey;
			}
			// Null is ignored, so the tracking key can be replaced but never cleared.
			set{ if( value != null) entityTrackingKey = value;}
		}

		#endregion
		
		#region To String  Method
		/// <summary>
		/// 	Concatenates the columns of this Entity and performs a <c>ToString</c> on it.
		/// </summary>
		/// <returns>Concatenates the columns in a string.</returns>
		public override string ToString()
		{
			// Placeholder 14 is the runtime type and 13 is the line break, so the output starts
			// with the type name followed by one "- Name: value" line per column. The invariant
			// culture keeps decimals such as 12.5 independent of the machine's locale.
			return string.Format(
				 System.Globalization.CultureInfo.InvariantCulture 
				, "{14}{13}- IdLineaEmpleadoOF: {0}{13}- IdOF: {1}{13}- IdEmpleado: {2}{13}- Unidades: {3}{13}- IdUnidadBase: {4}{13}- PrecioCoste: {5}{13}- ImporteBruto: {6}{13}- IdUnidadPrecio: {7}{13}- ObservacionesLinea: {8}{13}- IdCentroTrabajo: {9}{13}- IdTurno: {10}{13}- FechaInicio: {11}{13}- FechaFin: {12}{13}"
				, this.IdLineaEmpleadoOF
				, this.IdOF
				, this.IdEmpleado
				, this.Unidades
				, (this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()
				, this.PrecioCoste
				, this.ImporteBruto
				, (this.IdUnidadPrecio == null) ? string.Empty : this.IdUnidadPrecio.ToString()
				, (this.ObservacionesLinea == null) ? string.Empty : this.ObservacionesLinea.ToString()
				, (this.IdCentroTrabajo == null) ? string.Empty : this.IdCentroTrabajo.ToString()
				, (this.IdTurno == null) ? string.Empty : this.IdTurno.ToString()
				, (this.FechaInicio == null) ? string.Empty : this.FechaInicio.ToString()
				, (this.FechaFin == null) ? string.Empty : this.FechaFin.ToString()
				, System.Environment.NewLine
				, this.GetType()
				);
		}
		#endregion
		
		#region OnColumnChangingEvent
		
		/// <summary>
		/// Raises the <see cref="LineaEmpleadoOFBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose data is changing.</param>
		public virtual void OnColumnChanging(LineaEmpleadoOFColumn column)
		{
			// The single-argument overloads pass null as the value, so handlers cannot rely on the
			// value being present.
			OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="LineaEmpleadoOFBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose data has changed.</param>
		public virtual void OnColumnChanged(LineaEmpleadoOFColumn column)
		{
			OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="LineaEmpleadoOFBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value is changing.</param>
		/// <param name="value">The new value being set for the column.</param>
		public virtual void OnColumnChanging(LineaEmpleadoOFColumn column, object value)
		{
			// Nothing is raised while events are suppressed, as during Copy.
			if (!SuppressEntityEvents)
			{
				// The handler is read into a local once, so a handler removed on another thread
				// between the check and the call does not cause a null call.
				LineaEmpleadoOFEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaEmpleadoOFEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="LineaEmpleadoOFBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column whose value has changed.</param>
		/// <param name="value">The new value that was set for the column.</param>
		public virtual void OnColumnChanged(LineaEmpleadoOFColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaEmpleadoOFEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaEmpleadoOFEventArgs(column, value));
				}
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion OnColumnChangingEvent
		
		#region LineaEmpleadoOFEntityData class

		/// <summary>
		/// 	Holds the column values and related entities of a <see cref="LineaEmpleadoOF"/>.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaEmpleadoOFEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts in the Added state. A freshly constructed entity is therefore
			/// treated as a new row until something sets it otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long IdLineaEmpleadoOF = 0;
			/// <summary>
			/// The original id is kept separately from the current id, so a row whose key was
			/// changed can still be located by its old key.
			/// </summary>
			public long OriginalIdLineaEmpleadoOF = 0;
			/// <summary>
			/// Gets or sets the Idof.
			/// </summary>
			/// <value>This type is bigint.</value>
			public long IdOF = 0;
			/// <summary>
			/// Gets or sets the Id empleado.
			/// </summary>
			/// <value>This type is varchar.</value>
			public string IdEmpleado = string.Empty;
			/// <summary>
			/// Gets or sets the Unidades.
			/// </summary>
			/// <value>This type is numeric.</value>
			public decimal Unidades = 000.0m;
			/// <summary>
			/// Gets or sets the Id unidad base.
			/// </summary>
			/// <value>This type is varchar.</value>
			public string IdUnidadBase = null;
			/// <summary>
			/// Gets or sets the Precio coste.
			/// </summary>
			/// <value>This type is numeric.</value>
			public decimal PrecioCoste = (decimal) 0;
			/// <summary>
			/// Gets or sets the Importe bruto.
			/// </summary>
			/// <value>This type is numeric.</value>
			public decimal ImporteBruto = (decimal) 0;
			/// <summary>
			/// Gets or sets the Id unidad precio.
			/// </summary>
			/// <value>This type is varchar.</value>
			public string IdUnidadPrecio = null;
			/// <summary>
			/// Gets or sets the Observaciones linea.
			/// </summary>
			/// <value>This type is varchar.</value>
			public string ObservacionesLinea = null;
			/// <summary>
			/// Gets or sets the Id centro trabajo.
			/// </summary>
			/// <value>This type is int.</value>
			public System.Nullable<int> IdCentroTrabajo = (System.Nullable<int>) null;
			/// <summary>
			/// Gets or sets the Id turno.
			/// </summary>
			/// <value>This type is int.</value>
			public System.Nullable<int> IdTurno = (System.Nullable<int>) null;
			/// <summary>
			/// Gets or sets the Fecha inicio.
			/// </summary>
			/// <value>This type is datetime.</value>
			public System.Nullable<System.DateTime> FechaInicio = (System.Nullable<System.DateTime>) null;
			/// <summary>
			/// Gets or sets the Fecha fin.
			/// </summary>
			/// <value>This type is datetime.</value>
			public System.Nullable<System.DateTime> FechaFin = (System.Nullable<System.DateTime>) null;
			
			private CentroTrabajo _idCentroTrabajoSource = null;
			private Empleados _idEmpleadoSource = null;
			private OF _idOFSource = null;
			private Turno _idTurnoSource = null;
			private Unidades _idUnidadBaseSource = null;
			private Unidades _idUnidadPrecioSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Turno IdTurnoSource
			{
				get { return _idTurnoSource; }
				set { _idTurnoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the curent <see cref="EntityState"/> for this item.
			/// </summary>
			[Browsable(false)]		
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value;}
			}

			/// <summary>
			/// Clones LineaEmpleadoOFEntityData Object.
			/// </summary>
			public object Clone()
			{
				LineaEmpleadoOFEntityData _tmp = new LineaEmpleadoOFEntityData();
				_tmp.IdLineaEmpleadoOF = this.IdLineaEmpleadoOF;
				_tmp.OriginalIdLineaEmpleadoOF = this.OriginalIdLineaEmpleadoOF;
				_tmp.IdOF = this.IdOF;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdTurno = this.IdTurno;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				// This overload uses no table of existing copies, so each related object is cloned
				// on its own. Two references to the same object end up as two separate copies.
				// This is the overload used by BeginEdit, AcceptChanges and CancelChanges.
				if (this.IdCentroTrabajoSource != null)
					_tmp.IdCentroTrabajoSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdCentroTrabajoSource) as Obvobex.Altrix.Model.CentroTrabajo;
				if (this.IdEmpleadoSource != null)
					_tmp.IdEmpleadoSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdEmpleadoSource) as Obvobex.Altrix.Model.Empleados;
				if (this.IdOFSource != null)
					_tmp.IdOFSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdOFSource) as Obvobex.Altrix.Model.OF;
				if (this.IdTurnoSource != null)
					_tmp.IdTurnoSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdTurnoSource) as Obvobex.Altrix.Model.Turno;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = LineaEmpleadoOFBase.MakeCopyOf((object) this.IdUnidadPrecioSource) as Obvobex.Altrix.Model.Unidades;
				// The state is part of the data, so snapshots and backups also restore it.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			
			/// <summary>
			/// Clones LineaEmpleadoOFEntityData Object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Called without a table, it starts a new one, so references are shared only
				// within this single call.
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				LineaEmpleadoOFEntityData _tmp = new LineaEmpleadoOFEntityData();
				_tmp.IdLineaEmpleadoOF = this.IdLineaEmpleadoOF;
				_tmp.OriginalIdLineaEmpleadoOF = this.OriginalIdLineaEmpleadoOF;
				_tmp.IdOF = this.IdOF;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.Unidades = this.Unidades;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdTurno = this.IdTurno;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				// An object already copied in this graph is reused, so shared references and
				// cycles keep their shape in the copy.
				if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
				    _tmp.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as Obvobex.Altrix.Model.CentroTrabajo;
				else
					_tmp.IdCentroTrabajoSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as Obvobex.Altrix.Model.CentroTrabajo;
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				    _tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdEmpleadoSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
				if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
				    _tmp.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
				else
					_tmp.IdOFSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
				if (this.IdTurnoSource != null && existingCopies.Contains(this.IdTurnoSource))
				    _tmp.IdTurnoSource = existingCopies[this.IdTurnoSource] as Obvobex.Altrix.Model.Turno;
				else
					_tmp.IdTurnoSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Obvobex.Altrix.Model.Turno;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				    _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				    _tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadPrecioSource = LineaEmpleadoOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
		}
		#endregion LineaEmpleadoOFEntityData class
		
		#region EntityDataObject

		/// <summary>
		/// Gets the original entity data.
		/// </summary>
		[Browsable(false)]
		public LineaEmpleadoOFEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion
		
		#region IsInternal Properties
        
		/// <summary>
		/// 	Gets or sets a value indicating whether the entity 
		///		is internal generated.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Entities of this type are never marked as internal.
			get { return false; }
		} 
		#endregion
	}
	#endregion LineaEmpleadoOFBaseCore
}
