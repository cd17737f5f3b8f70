/*
 * Holds one LineaDesarrolloEmpleado row in memory as a bindable entity that tracks its own
 * changes. Every column value lives in a nested LineaDesarrolloEmpleadoEntityData object, and the
 * public properties read and write through it. Each column setter skips equal values, raises
 * ColumnChanging and ColumnChanged around the write, moves an Unchanged entity to Changed, and
 * notifies the owning TList. Two more data objects sit beside the live one: backupData, kept for
 * an IEditableObject edit, and _originalData, taken by AcceptChanges, which IsPropertyChanged,
 * HasDataChanged, GetOriginalEntity and CancelChanges compare against or restore. Copy and the
 * Clone overloads share a dictionary of existing copies, so a related object reached twice is
 * copied only once.
 */
using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Abstract base whose shown code creates and casts to LineaDesarrolloEmpleado, so that
	/// concrete type is expected to derive from it. EntityState is stored inside entityData rather
	/// than in a separate field, so any code that swaps entityData (CancelEdit, CancelChanges)
	/// swaps the state along with the column values.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	abstract public class LineaDesarrolloEmpleadoBase : EntityBase, ILineaDesarrolloEmpleado, IEntityId<LineaDesarrolloEmpleadoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		/// <summary>
		/// Live column values, related objects and EntityState. CancelEdit and CancelChanges
		/// replace this whole object, so callers must not hold on to a reference to it across those
		/// calls.
		/// </summary>
		LineaDesarrolloEmpleadoEntityData entityData;
		/// <summary>
		/// Snapshot made by AcceptChanges from a clone of entityData. It stays null until
		/// AcceptChanges runs, and while it is null GetOriginalEntity falls back to a copy of the
		/// current values and CancelChanges resets to defaults.
		/// </summary>
		LineaDesarrolloEmpleadoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit. CancelEdit puts it back and EndEdit drops it, so
		/// it is null whenever no edit is open.
		/// </summary>
		LineaDesarrolloEmpleadoEntityData backupData;
		
		/// <summary>
		/// Filled on the first read of EntityTrackingKey and then kept, even if the key column
		/// changes afterward.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// Owning list that OnEntityChanged notifies and that CancelEdit removes a binding-new
		/// entity from. It is not serialized, so a deserialized entity starts with no parent.
		/// </summary>
		[NonSerialized]
		TList<LineaDesarrolloEmpleado> parentCollection;

		/// <summary>
		/// Created lazily by the EntityId getter. The IdLineaDesarrolloEmpleado setter writes each
		/// new key value into it.
		/// </summary>
		private LineaDesarrolloEmpleadoKey _entityId;

		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, a second BeginEdit
		/// keeps the first snapshot and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;

		///<summary>
		/// Occurs after the validation rules of this Entity type have been added.
		///</summary>
		new public static event EntityEventHandler AfterAddValidationRules;

		#region Constructors
		
		/// <summary>
		/// Starts from the data object's defaults: state Added, IdEmpleado an empty string, the key
		/// and EstadoDesarrolloEmpleado 0, and every other column null.
		/// </summary>
		public LineaDesarrolloEmpleadoBase()
		{
			entityData = new LineaDesarrolloEmpleadoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns each column through its property setter, so column events run and EntityId picks
		/// up the key. The state stays Added because setters only promote Unchanged to Changed. A
		/// value equal to the default, such as a key of 0 or a null FechaFin, returns early from
		/// its setter and raises nothing.
		/// </summary>
		public LineaDesarrolloEmpleadoBase(long _idLineaDesarrolloEmpleado, 			            System.String _idEmpleado, 			            System.DateTime? _fechaInicio, 			            System.DateTime? _fechaFin, 			            System.String _idCargo, 			            System.String _idDepartamento, 			            System.Int32? _motivoSalida, 			            System.String _idPuestoTrabajo, 			            System.DateTime? _fechaSolicitud, 			            System.DateTime? _fechaEvaluacion, 			            System.Boolean? _aptoMedico, 			            System.Int32 _estadoDesarrolloEmpleado)
		{
			entityData = new LineaDesarrolloEmpleadoEntityData();
			backupData = null;

			this.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			this.IdEmpleado = _idEmpleado;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdCargo = _idCargo;
			this.IdDepartamento = _idDepartamento;
			this.MotivoSalida = _motivoSalida;
			this.IdPuestoTrabajo = _idPuestoTrabajo;
			this.FechaSolicitud = _fechaSolicitud;
			this.FechaEvaluacion = _fechaEvaluacion;
			this.AptoMedico = _aptoMedico;
			this.EstadoDesarrolloEmpleado = _estadoDesarrolloEmpleado;
		}

		/// <summary>
		/// Creates the concrete type through its parameterless constructor and fills it through the
		/// setters, in the same column order as TableColumns. GetOriginalEntity uses this to
		/// rebuild an entity from the AcceptChanges snapshot.
		/// </summary>
		public static LineaDesarrolloEmpleado CreateLineaDesarrolloEmpleado(long _idLineaDesarrolloEmpleado, 		            System.String _idEmpleado, 		            System.DateTime? _fechaInicio, 		            System.DateTime? _fechaFin, 		            System.String _idCargo, 		            System.String _idDepartamento, 		            System.Int32? _motivoSalida, 		            System.String _idPuestoTrabajo, 		            System.DateTime? _fechaSolicitud, 		            System.DateTime? _fechaEvaluacion, 		            System.Boolean? _aptoMedico, 		            System.Int32 _estadoDesarrolloEmpleado)
		{
			LineaDesarrolloEmpleado newLineaDesarrolloEmpleado = new LineaDesarrolloEmpleado();
			newLineaDesarrolloEmpleado.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
			newLineaDesarrolloEmpleado.IdEmpleado = _idEmpleado;
			newLineaDesarrolloEmpleado.FechaInicio = _fechaInicio;
			newLineaDesarrolloEmpleado.FechaFin = _fechaFin;
			newLineaDesarrolloEmpleado.IdCargo = _idCargo;
			newLineaDesarrolloEmpleado.IdDepartamento = _idDepartamento;
			newLineaDesarrolloEmpleado.MotivoSalida = _motivoSalida;
			newLineaDesarrolloEmpleado.IdPuestoTrabajo = _idPuestoTrabajo;
			newLineaDesarrolloEmpleado.FechaSolicitud = _fechaSolicitud;
			newLineaDesarrolloEmpleado.FechaEvaluacion = _fechaEvaluacion;
			newLineaDesarrolloEmpleado.AptoMedico = _aptoMedico;
			newLineaDesarrolloEmpleado.EstadoDesarrolloEmpleado = _estadoDesarrolloEmpleado;
			return newLineaDesarrolloEmpleado;
		}

		#endregion Constructors

		#region Properties

		
		#region IdLineaDesarrolloEmpleado
		
		/// <summary>
		///  IdLineaDesarrolloEmpleado
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Int64 IdLineaDesarrolloEmpleado
		{
			get
			{
				return entityData.IdLineaDesarrolloEmpleado;
			}
			set
			{
				// Every column setter follows the same steps. An equal value returns at once with
				// no events. Otherwise ColumnChanging receives the old value, the field is
				// written, Unchanged becomes Changed (Added and other states are left alone),
				// ColumnChanged receives the new value and notifies the parent list, and
				// PropertyChanged is raised last.
				if(entityData.IdLineaDesarrolloEmpleado == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.IdLineaDesarrolloEmpleado, entityData.IdLineaDesarrolloEmpleado);
				entityData.IdLineaDesarrolloEmpleado = value;
				// The key column is the only one that also updates EntityId. Reading EntityId here
				// creates the key object on first use, so the key object always sees the latest
				// value.
				this.EntityId.IdLineaDesarrolloEmpleado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.IdLineaDesarrolloEmpleado, entityData.IdLineaDesarrolloEmpleado);                
				OnPropertyChanged("IdLineaDesarrolloEmpleado");				
			}
		}
		
		/// <summary>
		///  The original IdLineaDesarrolloEmpleado property value when entity instance got read/fetched from the database.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		virtual public System.Int64 OriginalIdLineaDesarrolloEmpleado
		{
			get
			{
				return entityData.OriginalIdLineaDesarrolloEmpleado;
			}
			// Stored in entityData but separate from the _originalData snapshot. The setter raises
			// no events and leaves EntityState alone; Copy is the shown code that sets it.
			set
			{
				entityData.OriginalIdLineaDesarrolloEmpleado = value;
			}
		}
		#endregion
		
		#region IdEmpleado
		
		/// <summary>
		///  IdEmpleado
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado;
			}
			set
			{
				// String == compares values ordinally and is case-sensitive. Assigning an equal
				// string held in another instance does nothing, while "E1" to "e1" counts as a
				// change.
				if(entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.IdEmpleado, entityData.IdEmpleado);                
				OnPropertyChanged("IdEmpleado");				
			}
		}
		#endregion
		
		#region FechaInicio
		
		/// <summary>
		///  FechaInicio
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.DateTime? FechaInicio
		{
			get
			{
			return entityData.FechaInicio;
			}
			set
			{
				// Lifted nullable comparison: null against null is equal and returns early, while
				// null against a date, or two different dates, goes on to raise events.
				if(entityData.FechaInicio == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.FechaInicio, entityData.FechaInicio);                
				OnPropertyChanged("FechaInicio");				
			}
		}
		#endregion
		
		#region FechaFin
		
		/// <summary>
		///  FechaFin
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.DateTime? FechaFin
		{
			get
			{
			return entityData.FechaFin;
			}
			set
			{
				if(entityData.FechaFin == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.FechaFin, entityData.FechaFin);                
				OnPropertyChanged("FechaFin");				
			}
		}
		#endregion
		
		#region IdCargo
		
		/// <summary>
		///  IdCargo
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String IdCargo
		{
			get
			{
				return entityData.IdCargo;
			}
			set
			{
				// Null and an empty string differ under ==, so switching between them is treated
				// as a real change and raises both column events.
				if(entityData.IdCargo == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.IdCargo, entityData.IdCargo);                
				OnPropertyChanged("IdCargo");				
			}
		}
		#endregion
		
		#region IdDepartamento
		
		/// <summary>
		///  IdDepartamento
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento;
			}
			set
			{
				if(entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.IdDepartamento, entityData.IdDepartamento);                
				OnPropertyChanged("IdDepartamento");				
			}
		}
		#endregion
		
		#region MotivoSalida
		
		/// <summary>
		///  MotivoSalida
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Int32? MotivoSalida
		{
			get
			{
			return entityData.MotivoSalida;
			}
			set
			{
				// For the nullable int, null and 0 are different values, so setting 0 on a null
				// MotivoSalida counts as a change.
				if(entityData.MotivoSalida == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.MotivoSalida, entityData.MotivoSalida);
				entityData.MotivoSalida = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.MotivoSalida, entityData.MotivoSalida);                
				OnPropertyChanged("MotivoSalida");				
			}
		}
		#endregion
		
		#region IdPuestoTrabajo
		
		/// <summary>
		///  IdPuestoTrabajo
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String IdPuestoTrabajo
		{
			get
			{
				return entityData.IdPuestoTrabajo;
			}
			set
			{
				if(entityData.IdPuestoTrabajo == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);
				entityData.IdPuestoTrabajo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);                
				OnPropertyChanged("IdPuestoTrabajo");				
			}
		}
		#endregion
		
		#region FechaSolicitud
		
		/// <summary>
		///  FechaSolicitud
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.DateTime? FechaSolicitud
		{
			get
			{
			return entityData.FechaSolicitud;
			}
			set
			{
				if(entityData.FechaSolicitud == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.FechaSolicitud, entityData.FechaSolicitud);
				entityData.FechaSolicitud = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.FechaSolicitud, entityData.FechaSolicitud);                
				OnPropertyChanged("FechaSolicitud");				
			}
		}
		#endregion
		
		#region FechaEvaluacion
		
		/// <summary>
		///  FechaEvaluacion
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.DateTime? FechaEvaluacion
		{
			get
			{
			return entityData.FechaEvaluacion;
			}
			set
			{
				if(entityData.FechaEvaluacion == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.FechaEvaluacion, entityData.FechaEvaluacion);
				entityData.FechaEvaluacion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.FechaEvaluacion, entityData.FechaEvaluacion);                
				OnPropertyChanged("FechaEvaluacion");				
			}
		}
		#endregion
		
		#region AptoMedico
		
		/// <summary>
		///  AptoMedico
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Boolean? AptoMedico
		{
			get
			{
			return entityData.AptoMedico;
			}
			set
			{
				// Null, false and true are three distinct values here; moving from null to false
				// is a change and marks an Unchanged entity as Changed.
				if(entityData.AptoMedico == value)
					return;

				OnColumnChanging(LineaDesarrolloEmpleadoColumn.AptoMedico, entityData.AptoMedico);
				entityData.AptoMedico = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.AptoMedico, entityData.AptoMedico);                
				OnPropertyChanged("AptoMedico");				
			}
		}
		#endregion
		
		#region EstadoDesarrolloEmpleado
		
		/// <summary>
		///  EstadoDesarrolloEmpleado
		/// </summary>		
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Int32 EstadoDesarrolloEmpleado
		{
			get
			{
				return entityData.EstadoDesarrolloEmpleado;
			}
			set
			{
				// Non-nullable column that defaults to 0, so setting 0 on a fresh entity returns
				// early and raises nothing.
				if(entityData.EstadoDesarrolloEmpleado == value)
					return;
					
				OnColumnChanging(LineaDesarrolloEmpleadoColumn.EstadoDesarrolloEmpleado, entityData.EstadoDesarrolloEmpleado);
				entityData.EstadoDesarrolloEmpleado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(LineaDesarrolloEmpleadoColumn.EstadoDesarrolloEmpleado, entityData.EstadoDesarrolloEmpleado);                
				OnPropertyChanged("EstadoDesarrolloEmpleado");				
			}
		}
		#endregion
		

		#region IdCargoSource	

		/// <summary>
		/// Related Cargos object kept in entityData. Setting it raises no events, changes no state
		/// and does not touch IdCargo, so the object and the IdCargo column can disagree. XmlIgnore
		/// keeps it out of XML serialization.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		virtual public Cargos IdCargoSource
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
		#endregion

		#region IdDepartamentoSource	

		/// <summary>
		/// Same pattern as IdCargoSource: a plain reference stored in entityData, with no events,
		/// no state change and no link to the IdDepartamento column.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		virtual public Departamentos IdDepartamentoSource
		{
			get
			{
				return entityData.IdDepartamentoSource;
			}
			set
			{
				entityData.IdDepartamentoSource = value;
			}
		}
		#endregion

		#region IdEmpleadoSource	

		/// <summary>
		/// Same pattern for the related Empleados object. Because it lives in entityData, BeginEdit
		/// snapshots it and CancelEdit restores it along with the columns.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		virtual public Empleados IdEmpleadoSource
		{
			get
			{
				return entityData.IdEmpleadoSource;
			}
			set
			{
				entityData.IdEmpleadoSource = value;
			}
		}
		#endregion

		#region IdPuestoTrabajoSource	

		/// <summary>
		/// Same pattern for the related PuestoTrabajo object. entityData.Clone copies it through
		/// MakeCopyOf when it is set.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		virtual public PuestoTrabajo IdPuestoTrabajoSource
		{
			get
			{
				return entityData.IdPuestoTrabajoSource;
			}
			set
			{
				entityData.IdPuestoTrabajoSource = value;
			}
		}
		#endregion

		#region AccionesFormativasCargoEmpleadoCollection	

		/// <summary>
		/// The getter never returns null, because the data object creates an empty list on first
		/// read. The list belongs to entityData, so CancelEdit brings back the list copied by
		/// BeginEdit.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		virtual public TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
		{
			get
			{
				return entityData.AccionesFormativasCargoEmpleadoCollection;
			}
			set
			{
				entityData.AccionesFormativasCargoEmpleadoCollection = value;
			}
		}
		#endregion

		
		#endregion

		#region Source Properties

		#endregion Source Properties

		protected override void AddValidationRules()
		{
			// IdEmpleado must be non-null and at most 20 characters. IdCargo and IdPuestoTrabajo
			// are limited to 15 characters and IdDepartamento to 20, and none of these three has a
			// not-null rule.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo", 15));

			
			// The event is static, so one subscription receives the callback for every instance
			// whose rules are built. It runs after the five rules above have been added.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			// Fixed table name, independent of the runtime subtype.
			get { return "LineaDesarrolloEmpleado"; }
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on each call, so a caller may change it without affecting
				// others. The order matches the constructor parameters and the ToString
				// placeholders.
				string[] columnList = { "IdLineaDesarrolloEmpleado", "IdEmpleado", "FechaInicio", "FechaFin", "IdCargo", "IdDepartamento", "MotivoSalida", "IdPuestoTrabajo", "FechaSolicitud", "FechaEvaluacion", "AptoMedico", "EstadoDesarrolloEmpleado" };
				return columnList;
			}
		}

		#region LineaDesarrolloEmpleadoEntityData

		/// <summary>
		/// Plain value holder behind the entity: public fields for the columns, private fields for
		/// related objects, and its own EntityState. backupData and _originalData are instances of
		/// this type produced by its Clone.
		/// </summary>
		[Serializable, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineaDesarrolloEmpleadoEntityData : System.ICloneable, ICloneableEx
		{
			public long IdLineaDesarrolloEmpleado = (long)0;
			public long OriginalIdLineaDesarrolloEmpleado = (long)0;
	        /// <summary>
	        /// IdEmpleado starts as an empty string, while every other string column starts as
	        /// null.
	        /// </summary>
	        public string IdEmpleado = string.Empty;
	        public DateTime? FechaInicio = null;
	        public DateTime? FechaFin = null;
	        public string IdCargo = null;
	        public string IdDepartamento = null;
	        public int? MotivoSalida = null;
	        public string IdPuestoTrabajo = null;
	        public DateTime? FechaSolicitud = null;
	        public DateTime? FechaEvaluacion = null;
	        public bool? AptoMedico = null;
	        public int EstadoDesarrolloEmpleado = (int)0;
			/// <summary>
			/// Related-object fields are null until assigned through the entity's Source
			/// properties.
			/// </summary>
			private Cargos _idCargoSource = null;
			private Departamentos _idDepartamentoSource = null;
			private Empleados _idEmpleadoSource = null;
			private PuestoTrabajo _idPuestoTrabajoSource = null;
			private TList<AccionesFormativasCargoEmpleado> _accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado;

			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			virtual public Cargos IdCargoSource
			{
				get { return _idCargoSource; }
				set { _idCargoSource = value; }
			}

			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			virtual public Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}

			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			virtual public Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}

			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			virtual public PuestoTrabajo IdPuestoTrabajoSource
			{
				get { return _idPuestoTrabajoSource; }
				set { _idPuestoTrabajoSource = value; }
			}

			public TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
			{
				get
				{
					// Lazy creation means reading the collection always allocates it. Setting it
					// to null only resets it to a new empty list on the next read.
					if(_accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado == null)
					{
						_accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado = new TList<AccionesFormativasCargoEmpleado>();
					}
					return _accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado;
				}
				set { _accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado = value; }
			}

			#region ICloneable Members

			/// <summary>
			/// Copies the columns and the state by value. Each related object and the collection go
			/// through MakeCopyOf, which throws NotSupportedException for an object that is not
			/// ICloneable. The collection field is copied only if it was ever created, so an
			/// untouched one stays null in the copy and is created empty on its first read.
			/// </summary>
			public object Clone()
			{
				LineaDesarrolloEmpleadoEntityData _tmp = new LineaDesarrolloEmpleadoEntityData();
				_tmp.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
				_tmp.OriginalIdLineaDesarrolloEmpleado = this.OriginalIdLineaDesarrolloEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.MotivoSalida = this.MotivoSalida;
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.FechaSolicitud = this.FechaSolicitud;
				_tmp.FechaEvaluacion = this.FechaEvaluacion;
				_tmp.AptoMedico = this.AptoMedico;
				_tmp.EstadoDesarrolloEmpleado = this.EstadoDesarrolloEmpleado;
				if(this.IdCargoSource != null)
					_tmp.IdCargoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdCargoSource) as Cargos;
				if(this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				if(this.IdEmpleadoSource != null)
					_tmp.IdEmpleadoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if(this.IdPuestoTrabajoSource != null)
					_tmp.IdPuestoTrabajoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdPuestoTrabajoSource) as PuestoTrabajo;
				if(this._accionesFormativasCargoEmpleadoIdLineaDesarrolloEmpleado != null)
					_tmp.AccionesFormativasCargoEmpleadoCollection = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection) as TList<AccionesFormativasCargoEmpleado>;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Same copy, but a related object already present in existingCopies is reused instead
			/// of copied again. This data object itself is never added to the dictionary; a null
			/// dictionary is replaced by a new Hashtable.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if(existingCopies == null) 
					existingCopies = new System.Collections.Hashtable();
					
				LineaDesarrolloEmpleadoEntityData _tmp = new LineaDesarrolloEmpleadoEntityData();

				_tmp.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
				_tmp.OriginalIdLineaDesarrolloEmpleado = this.OriginalIdLineaDesarrolloEmpleado;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdCargo = this.IdCargo;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.MotivoSalida = this.MotivoSalida;
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.FechaSolicitud = this.FechaSolicitud;
				_tmp.FechaEvaluacion = this.FechaEvaluacion;
				_tmp.AptoMedico = this.AptoMedico;
				_tmp.EstadoDesarrolloEmpleado = this.EstadoDesarrolloEmpleado;
				if(this.IdCargoSource != null)
					if(existingCopies.Contains(this.IdCargoSource))
						_tmp.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
					else
						_tmp.IdCargoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
				if(this.IdDepartamentoSource != null)
					if(existingCopies.Contains(this.IdDepartamentoSource))
						_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
					else
						_tmp.IdDepartamentoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				if(this.IdEmpleadoSource != null)
					if(existingCopies.Contains(this.IdEmpleadoSource))
						_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
					else
						_tmp.IdEmpleadoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				if(this.IdPuestoTrabajoSource != null)
					if(existingCopies.Contains(this.IdPuestoTrabajoSource))
						_tmp.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
					else
						_tmp.IdPuestoTrabajoSource = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;
				// Reads through the property rather than the field, so a collection that was never
				// created is created empty here before it is copied. The copy therefore always
				// gets a list, unlike in the parameterless Clone.
				_tmp.AccionesFormativasCargoEmpleadoCollection = LineaDesarrolloEmpleadoBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection, existingCopies) as TList<AccionesFormativasCargoEmpleado>;
				// The state is copied too, so restoring a snapshot also restores the state it held
				// when taken.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			#endregion
			
			#region EntityState (not persisted)
			/// <summary>
			/// New data starts as Added. The entity's EntityState property reads and writes this
			/// field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			///  Contains the current entity state, which is used for tracking changes to entity object.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			#endregion Entity State
		}
		#endregion LineaDesarrolloEmpleadoEntityData

		#region IEditableObject Members
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Not serialized, so subscribers do not travel with a serialized entity.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		
		/// <summary>
		///  Called when in a binding context the cancel new operation occurs on a newly created and bound entity instance.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised only while entity events are not suppressed; otherwise the call does nothing.
			if(!SuppressEntityEvents)
			{
				if (this.CancelAddNew != null)
				{
					this.CancelAddNew(this, System.EventArgs.Empty);
				}
			}
		}
        #region EditableObject
        /// <summary>
        /// Takes the snapshot with entityData.Clone, which also copies the related objects and the
        /// collection. A second BeginEdit before EndEdit or CancelEdit keeps the first snapshot.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				backupData = entityData.Clone() as LineaDesarrolloEmpleadoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the snapshot, including its EntityState. For an entity that binding has just
		/// added, it also removes the entity from its parent list. Without an open edit it does
		/// nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup object itself becomes the live data; no further copy is made.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((LineaDesarrolloEmpleado)this);
				}
			}
		}

		/// <summary>
		/// Closes the edit and keeps the changes. A dirty entity just added by binding becomes
		/// Added, and a dirty Unchanged one becomes Changed. Without an open edit it does nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
			
			// These resets sit outside the dirty check, so even a new row with no edits loses its
			// binding-new mark and is no longer removed by a later CancelEdit.
			this.bindingIsNew = false;
			inTxn = false;
			}
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		override public object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// The as-cast turns any value that is not a TList<LineaDesarrolloEmpleado> into
				// null, which leaves the entity without a parent.
				this.parentCollection = value as TList<LineaDesarrolloEmpleado>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent list is notified only when events are not suppressed and no edit is open.
			// EndEdit does not send a notification afterward for changes made during the edit.
			if(!SuppressEntityEvents && !inTxn)
			{
				 if(this.parentCollection != null)
				 {
					 this.parentCollection.EntityChanged(this as LineaDesarrolloEmpleado);
				 }
            }
		}
		#endregion	
		#endregion

		#region APPLICATION LOGIC
		protected virtual LineaDesarrolloEmpleado Copy(System.Collections.IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph, and one Hashtable is then shared by every
			// nested copy.
			if(existingCopies == null) 
				existingCopies = new System.Collections.Hashtable();
				
			LineaDesarrolloEmpleado copy = new LineaDesarrolloEmpleado();

			// The original is registered before its related objects are copied, so a related
			// object that leads back to this entity resolves to this copy instead of recursing
			// without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// While this flag is set, the copy's setters skip column events and parent-list
			// notification. The flag is cleared only after the state has been copied.
			copy.SuppressEntityEvents = true;
			copy.IdLineaDesarrolloEmpleado = this.IdLineaDesarrolloEmpleado;
			// The original key is copied, but _originalData is not, so on the copy
			// GetOriginalEntity and CancelChanges work from the current values and defaults until
			// AcceptChanges runs on it.
			copy.OriginalIdLineaDesarrolloEmpleado = this.OriginalIdLineaDesarrolloEmpleado;
			copy.IdEmpleado = this.IdEmpleado;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.IdCargo = this.IdCargo;
			copy.IdDepartamento = this.IdDepartamento;
			copy.MotivoSalida = this.MotivoSalida;
			copy.IdPuestoTrabajo = this.IdPuestoTrabajo;
			copy.FechaSolicitud = this.FechaSolicitud;
			copy.FechaEvaluacion = this.FechaEvaluacion;
			copy.AptoMedico = this.AptoMedico;
			copy.EstadoDesarrolloEmpleado = this.EstadoDesarrolloEmpleado;
			// Each related object is either taken from the dictionary or copied with it, so two
			// entities that share one Cargos object end up sharing one copy.
			if(this.IdCargoSource != null)
			{
				if(existingCopies.Contains(this.IdCargoSource))
				{
					copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos;
				}
				else
				{
					copy.IdCargoSource = MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
				}
			}
			if(this.IdDepartamentoSource != null)
			{
				if(existingCopies.Contains(this.IdDepartamentoSource))
				{
					copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				}
				else
				{
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				}
			}
			if(this.IdEmpleadoSource != null)
			{
				if(existingCopies.Contains(this.IdEmpleadoSource))
				{
					copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				}
				else
				{
					copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}
			}
			if(this.IdPuestoTrabajoSource != null)
			{
				if(existingCopies.Contains(this.IdPuestoTrabajoSource))
				{
					copy.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
				}
				else
				{
					copy.IdPuestoTrabajoSource = MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;
				}
			}
			// Custom fields are copied by key name through SetPropertyValue.
			foreach (System.Collections.DictionaryEntry o in this.CustomFields)
				copy.SetPropertyValue(o.Key.ToString(), o.Value);

			// The getter creates an empty list if none exists, so the copy always receives a list.
			copy.AccionesFormativasCargoEmpleadoCollection = MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection, existingCopies) as TList<AccionesFormativasCargoEmpleado>;
			// The state is set last, after all setters, so the copy ends in the same state as the
			// original.
			copy.EntityState = this.EntityState;
				
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///  Create a copy of the LineaDesarrolloEmpleado Entity instance.
		/// </summary>
		public virtual LineaDesarrolloEmpleado Copy()
		{
			// Passes null, so a new existing-copies dictionary is created for this copy.
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		///  Create a clone of the LineaDesarrolloEmpleado Entity instance.
		/// </summary>
		public object Clone()
		{
			// Same as Copy(): it returns a new LineaDesarrolloEmpleado typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
		///  Create a clone of the LineaDesarrolloEmpleado Entity instance.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Lets an outer copy pass its dictionary, so related objects already copied there are
			// reused.
			return this.Copy(existingCopies);
		}

		/// <summary>
		///  Create a Copy of the object passed in provided the object implements either ICloneable.
		/// </summary>
		/// <exception cref="System.NotSupportedException">
		///  Thrown if the object does not implement the ICloneable interface.
		/// </exception>
		static public object MakeCopyOf(object x)
		{
			// Null returns null. An object that is not ICloneable throws NotSupportedException
			// instead of being shared.
			if (x == null) return null;
			else
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		static public object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			else
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
        /// <summary>
        /// Returns a true deep copy of a LineaDesarrolloEmpleado object.
        /// </summary>
        /// <remarks>
        /// The provider caching and session state services
        /// should NOT use this method to return an object.
        /// </remarks>
        /// <returns>A true deep LineaDesarrolloEmpleado object.</returns>
		public virtual LineaDesarrolloEmpleado DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone.
			LineaDesarrolloEmpleado copy = EntityHelper.Clone<LineaDesarrolloEmpleado>(this as LineaDesarrolloEmpleado);
			return copy;
		}

		/// <summary>
		/// Returns true if the passed object is a LineaDesarrolloEmpleadoBase with the same values as this instance.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null)
			{
				// Any LineaDesarrolloEmpleadoBase subtype is accepted. DBNull, other types and
				// null are unequal.
				if( Object1 != System.DBNull.Value && Object1 is LineaDesarrolloEmpleadoBase)
				{
					return ValueEquals(this, (LineaDesarrolloEmpleadoBase)Object1);
				}
			}
			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for the Altrix.Model type.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash XORs the hashes of all columns. Nullable values are hashed through their
			// string form, or the empty string when missing, and so is a null IdEmpleado.
			// Because the hash follows the values, changing a column
			// changes the hash while the entity sits in a hashed collection.
			int returnValue = 0;
			returnValue ^= IdLineaDesarrolloEmpleado.GetHashCode();
			returnValue ^= ((IdEmpleado == null) ? string.Empty : IdEmpleado.ToString()).GetHashCode();
			returnValue ^= ((FechaInicio.HasValue) ? FechaInicio.ToString() : string.Empty).GetHashCode();
			returnValue ^= ((FechaFin.HasValue) ? FechaFin.ToString() : string.Empty).GetHashCode();
			returnValue ^= ((IdCargo == null) ? string.Empty : IdCargo.ToString()).GetHashCode();
			returnValue ^= ((IdDepartamento == null) ? string.Empty : IdDepartamento.ToString()).GetHashCode();
			returnValue ^= ((MotivoSalida.HasValue) ? MotivoSalida.ToString() : string.Empty).GetHashCode();
			returnValue ^= ((IdPuestoTrabajo == null) ? string.Empty : IdPuestoTrabajo.ToString()).GetHashCode();
			returnValue ^= ((FechaSolicitud.HasValue) ? FechaSolicitud.ToString() : string.Empty).GetHashCode();
			returnValue ^= ((FechaEvaluacion.HasValue) ? FechaEvaluacion.ToString() : string.Empty).GetHashCode();
			returnValue ^= ((AptoMedico.HasValue) ? AptoMedico.ToString() : string.Empty).GetHashCode();
			returnValue ^= EstadoDesarrolloEmpleado.GetHashCode();
			return returnValue;
		}

		/// <summary>
		/// Implementation of IEquatable. Equals in this context compares this object to another instance, not equality between this and another object TYPE.
		/// 
		/// Per the MCV standard, ValueEquals is used to compare properties.
		/// </summary>
		public virtual bool Equals(LineaDesarrolloEmpleadoBase toObject)
		{
			// A null argument is unequal here, while ValueEquals treats two nulls as equal.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Per the MCV standard, values are compared.
		/// </summary>
		public static bool ValueEquals(LineaDesarrolloEmpleadoBase Object1, LineaDesarrolloEmpleadoBase Object2)
		{
			// Compares the twelve columns only. EntityState, the original key, related objects,
			// the collection and custom fields are ignored. Each column is checked even after a
			// mismatch, because isEqual is only ever cleared and never set back.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
			
			bool isEqual = true;
			
			#region Compare Values
			if (Object1.IdLineaDesarrolloEmpleado != Object2.IdLineaDesarrolloEmpleado)
				isEqual = false;
			// Ordinal, case-sensitive string comparison: "A1" and "a1" differ, and two null values
			// match.
			if (Object1.IdEmpleado != Object2.IdEmpleado)
				isEqual = false;
			// Two nulls match and a null against a value does not. For example, FechaInicio null
			// on both entities leaves isEqual true, while null against a date clears it.
			if (Object1.FechaInicio.HasValue && Object2.FechaInicio.HasValue)
			{ if (
			Object1.FechaInicio.Value != Object2.FechaInicio.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.FechaInicio.HasValue && !Object2.FechaInicio.HasValue) ||
					(!Object1.FechaInicio.HasValue && Object2.FechaInicio.HasValue))
				{
					isEqual = false;
				}
			}
			if (Object1.FechaFin.HasValue && Object2.FechaFin.HasValue)
			{ if (
			Object1.FechaFin.Value != Object2.FechaFin.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.FechaFin.HasValue && !Object2.FechaFin.HasValue) ||
					(!Object1.FechaFin.HasValue && Object2.FechaFin.HasValue))
				{
					isEqual = false;
				}
			}
				// The separate null checks give the same result as a plain == on strings: both
				// null match, and exactly one null differs.
				if(Object1.IdCargo != null && Object2.IdCargo != null)
				{
					if (Object1.IdCargo != Object2.IdCargo)
						isEqual = false;
				}
				else if((Object1.IdCargo == null) ^ (Object2.IdCargo == null))
				{
					isEqual = false;
				}
			
				if(Object1.IdDepartamento != null && Object2.IdDepartamento != null)
				{
					if (Object1.IdDepartamento != Object2.IdDepartamento)
						isEqual = false;
				}
				else if((Object1.IdDepartamento == null) ^ (Object2.IdDepartamento == null))
				{
					isEqual = false;
				}
			if (Object1.MotivoSalida.HasValue && Object2.MotivoSalida.HasValue)
			{ if (
			Object1.MotivoSalida.Value != Object2.MotivoSalida.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.MotivoSalida.HasValue && !Object2.MotivoSalida.HasValue) ||
					(!Object1.MotivoSalida.HasValue && Object2.MotivoSalida.HasValue))
				{
					isEqual = false;
				}
			}
				if(Object1.IdPuestoTrabajo != null && Object2.IdPuestoTrabajo != null)
				{
					if (Object1.IdPuestoTrabajo != Object2.IdPuestoTrabajo)
						isEqual = false;
				}
				else if((Object1.IdPuestoTrabajo == null) ^ (Object2.IdPuestoTrabajo == null))
				{
					isEqual = false;
				}
			if (Object1.FechaSolicitud.HasValue && Object2.FechaSolicitud.HasValue)
			{ if (
			Object1.FechaSolicitud.Value != Object2.FechaSolicitud.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.FechaSolicitud.HasValue && !Object2.FechaSolicitud.HasValue) ||
					(!Object1.FechaSolicitud.HasValue && Object2.FechaSolicitud.HasValue))
				{
					isEqual = false;
				}
			}
			if (Object1.FechaEvaluacion.HasValue && Object2.FechaEvaluacion.HasValue)
			{ if (
			Object1.FechaEvaluacion.Value != Object2.FechaEvaluacion.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.FechaEvaluacion.HasValue && !Object2.FechaEvaluacion.HasValue) ||
					(!Object1.FechaEvaluacion.HasValue && Object2.FechaEvaluacion.HasValue))
				{
					isEqual = false;
				}
			}
			// Nullable bool follows the nullable rule, so null against false makes the entities
			// unequal.
			if (Object1.AptoMedico.HasValue && Object2.AptoMedico.HasValue)
			{ if (
			Object1.AptoMedico.Value != Object2.AptoMedico.Value)
				isEqual = false;
			}
			else
			{
				if ((Object1.AptoMedico.HasValue && !Object2.AptoMedico.HasValue) ||
					(!Object1.AptoMedico.HasValue && Object2.AptoMedico.HasValue))
				{
					isEqual = false;
				}
			}
			if (Object1.EstadoDesarrolloEmpleado != Object2.EstadoDesarrolloEmpleado)
				isEqual = false;
			#endregion Compare Values			
			
			return isEqual;
		}

#endregion

		#region IDisposable Members
		/// <summary>
		/// Stored only for IComponent; nothing shown reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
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
		
		/// <summary>
		/// Not serialized, so handlers must be attached again after deserialization.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		virtual public void Dispose()
		{
			// The entity is taken out of its parent before Disposed is raised, and its column data
			// is left as it is.
			this.parentCollection = null;
			Dispose(true);
			// The shown type has no finalizer, so this call only matters for a subtype that adds
			// one.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler is copied to a local first, so a subscriber that removes itself
				// during the call cannot cause a null call.
				System.EventHandler handler = this.Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region Entity Properties
		/// <summary>
		/// Gets or sets the EntityId, an object composed of all Primary Keys of the table
		/// used to uniquely identify this object. Values are stored as strings.
		/// </summary>
		[XmlIgnore]
		virtual public LineaDesarrolloEmpleadoKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Built from this entity on first read, so it reflects whatever key value the
					// entity holds at that moment.
					this._entityId = new LineaDesarrolloEmpleadoKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Ties the key back to this entity before storing it. Assigning null clears
					// it, so the next read builds a new key.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		/// <summary>
		/// Retrieves or sets the <see cref="EntityState"/>.
		/// A primitive value typically used to determine persistence requirements.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		override public EntityState EntityState
		{
			get
			{
				// The state lives in entityData, so restoring or replacing entityData also
				// restores or replaces the state.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		///  Gets or sets a tracking key used for Entity tracking in an EntityStateList.
		/// </summary>
		[XmlIgnore]
		override public string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("LineaDesarrolloEmpleado").Append("|").Append( this.IdLineaDesarrolloEmpleado.ToString() ).ToString(); 
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so this setter cannot clear the cached key.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region OnColumnChanging events
		/// <summary>
		///  Returns a string that lists the values of all columns.
		/// </summary>
		override public string ToString ()
		{
			// {13} is the runtime type and {12} a newline, so the text starts with the type name
			// followed by one "- Column: value" line per column, and null columns print empty. The
			// invariant culture applies to the formatting, but the nullable dates are turned into
			// text by their own ToString beforehand, which uses the current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{13}{12}- IdLineaDesarrolloEmpleado: {0}{12}- IdEmpleado: {1}{12}- FechaInicio: {2}{12}- FechaFin: {3}{12}- IdCargo: {4}{12}- IdDepartamento: {5}{12}- MotivoSalida: {6}{12}- IdPuestoTrabajo: {7}{12}- FechaSolicitud: {8}{12}- FechaEvaluacion: {9}{12}- AptoMedico: {10}{12}- EstadoDesarrolloEmpleado: {11}{12}", IdLineaDesarrolloEmpleado, IdEmpleado, (FechaInicio.HasValue) ? FechaInicio.ToString() : string.Empty, (FechaFin.HasValue) ? FechaFin.ToString() : string.Empty, (IdCargo == null) ? string.Empty : IdCargo.ToString(), (IdDepartamento == null) ? string.Empty : IdDepartamento.ToString(), (MotivoSalida.HasValue) ? MotivoSalida.ToString() : string.Empty, (IdPuestoTrabajo == null) ? string.Empty : IdPuestoTrabajo.ToString(), (FechaSolicitud.HasValue) ? FechaSolicitud.ToString() : string.Empty, (FechaEvaluacion.HasValue) ? FechaEvaluacion.ToString() : string.Empty, (AptoMedico.HasValue) ? AptoMedico.ToString() : string.Empty, EstadoDesarrolloEmpleado, Environment.NewLine, this.GetType());
		}

		[field: NonSerialized]
		public event LineaDesarrolloEmpleadoEventHandler ColumnChanging;
		[field: NonSerialized]
		public event LineaDesarrolloEmpleadoEventHandler ColumnChanged;

		
		/// <summary>
		///  Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(LineaDesarrolloEmpleadoColumn column)
		{
			// Passes null as the value, so handlers cannot tell this call apart from a real change
			// to null.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///  Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LineaDesarrolloEmpleadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///  Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(LineaDesarrolloEmpleadoColumn column, object value)
		{
			// Suppressed events skip the handlers entirely. Copy relies on this to fill a new
			// entity quietly.
			if(!this.SuppressEntityEvents)
			{
				LineaDesarrolloEmpleadoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new LineaDesarrolloEmpleadoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///  Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LineaDesarrolloEmpleadoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				LineaDesarrolloEmpleadoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new LineaDesarrolloEmpleadoEventArgs(column, value));
				}
				// The parent list is notified only on ColumnChanged, after the handlers run, and
				// only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region Originals

		/// <summary>
		///  Gets the Original Values
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public LineaDesarrolloEmpleadoEntityData OriginalData
		{
			get
			{
				// Returns the stored snapshot object itself. Changes made through it alter what
				// later comparisons and CancelChanges use.
				return this._originalData;
			}
		}

		/// <summary>
		///  Determines whether the specific property has changed.
		/// </summary>
		/// <returns>True if the specific property has changed, false if it has not changed or if the new value is the same as the original</returns>
		public bool IsPropertyChanged(LineaDesarrolloEmpleadoColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case LineaDesarrolloEmpleadoColumn.IdLineaDesarrolloEmpleado:
					// _originalData is null until AcceptChanges has run once, so an entity that
					// was never accepted counts as changed.
					return entityData.IdLineaDesarrolloEmpleado != _originalData.IdLineaDesarrolloEmpleado; 
				case LineaDesarrolloEmpleadoColumn.IdEmpleado:
					// Ordinal string comparison, so a change from null to an empty string counts
					// as changed.
					return entityData.IdEmpleado != _originalData.IdEmpleado; 
				case LineaDesarrolloEmpleadoColumn.FechaInicio:
					// Same rule as ValueEquals: both null means unchanged, exactly one null means
					// changed, otherwise the dates are compared.
					if(entityData.FechaInicio != null && _originalData.FechaInicio != null)
					{
						return entityData.FechaInicio.Value != _originalData.FechaInicio.Value; 
					}
					else
					{
						if ((entityData.FechaInicio != null && _originalData.FechaInicio == null) ||
							(entityData.FechaInicio == null && _originalData.FechaInicio != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.FechaFin:
					if(entityData.FechaFin != null && _originalData.FechaFin != null)
					{
						return entityData.FechaFin.Value != _originalData.FechaFin.Value; 
					}
					else
					{
						if ((entityData.FechaFin != null && _originalData.FechaFin == null) ||
							(entityData.FechaFin == null && _originalData.FechaFin != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.IdCargo:
					return entityData.IdCargo != _originalData.IdCargo; 
				case LineaDesarrolloEmpleadoColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento; 
				case LineaDesarrolloEmpleadoColumn.MotivoSalida:
					if(entityData.MotivoSalida != null && _originalData.MotivoSalida != null)
					{
						return entityData.MotivoSalida.Value != _originalData.MotivoSalida.Value; 
					}
					else
					{
						if ((entityData.MotivoSalida != null && _originalData.MotivoSalida == null) ||
							(entityData.MotivoSalida == null && _originalData.MotivoSalida != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.IdPuestoTrabajo:
					return entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo; 
				case LineaDesarrolloEmpleadoColumn.FechaSolicitud:
					if(entityData.FechaSolicitud != null && _originalData.FechaSolicitud != null)
					{
						return entityData.FechaSolicitud.Value != _originalData.FechaSolicitud.Value; 
					}
					else
					{
						if ((entityData.FechaSolicitud != null && _originalData.FechaSolicitud == null) ||
							(entityData.FechaSolicitud == null && _originalData.FechaSolicitud != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.FechaEvaluacion:
					if(entityData.FechaEvaluacion != null && _originalData.FechaEvaluacion != null)
					{
						return entityData.FechaEvaluacion.Value != _originalData.FechaEvaluacion.Value; 
					}
					else
					{
						if ((entityData.FechaEvaluacion != null && _originalData.FechaEvaluacion == null) ||
							(entityData.FechaEvaluacion == null && _originalData.FechaEvaluacion != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.AptoMedico:
					if(entityData.AptoMedico != null && _originalData.AptoMedico != null)
					{
						// Null against false counts as changed; false against false does not.
						return entityData.AptoMedico.Value != _originalData.AptoMedico.Value; 
					}
					else
					{
						if ((entityData.AptoMedico != null && _originalData.AptoMedico == null) ||
							(entityData.AptoMedico == null && _originalData.AptoMedico != null))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				case LineaDesarrolloEmpleadoColumn.EstadoDesarrolloEmpleado:
					return entityData.EstadoDesarrolloEmpleado != _originalData.EstadoDesarrolloEmpleado; 
			}

			// Reached only for a column value not listed in the switch, which counts as unchanged.
			return false;
		}
		
		/// <summary>
		///  Determines whether the data has changed from the original.
		/// </summary>
		/// <returns>True if any column data has changed, false if no data has changed</returns>
		public bool HasDataChanged()
		{
			// This is the same comparison as IsPropertyChanged, applied to every column and OR-ed
			// together. Two nulls count as unchanged, and a null against a value counts as
			// changed. Like IsPropertyChanged, it counts the entity as changed while
			// _originalData is null.
			bool hasDataChanged = false;
			if(_originalData == null)
				return true;
			hasDataChanged = hasDataChanged || (entityData.IdLineaDesarrolloEmpleado != _originalData.IdLineaDesarrolloEmpleado);
			// The || short-circuits, so once one column differs the remaining comparisons are not
			// evaluated.
			hasDataChanged = hasDataChanged || (entityData.IdEmpleado != _originalData.IdEmpleado);
			hasDataChanged = hasDataChanged || (entityData.FechaInicio != null && _originalData.FechaInicio != null && entityData.FechaInicio.Value != _originalData.FechaInicio.Value) || 
				(entityData.FechaInicio != null && _originalData.FechaInicio == null) || (entityData.FechaInicio == null && _originalData.FechaInicio != null);
			hasDataChanged = hasDataChanged || (entityData.FechaFin != null && _originalData.FechaFin != null && entityData.FechaFin.Value != _originalData.FechaFin.Value) || 
				(entityData.FechaFin != null && _originalData.FechaFin == null) || (entityData.FechaFin == null && _originalData.FechaFin != null);
			hasDataChanged = hasDataChanged || (entityData.IdCargo != _originalData.IdCargo);
			hasDataChanged = hasDataChanged || (entityData.IdDepartamento != _originalData.IdDepartamento);
			hasDataChanged = hasDataChanged || (entityData.MotivoSalida != null && _originalData.MotivoSalida != null && entityData.MotivoSalida.Value != _originalData.MotivoSalida.Value) || 
				(entityData.MotivoSalida != null && _originalData.MotivoSalida == null) || (entityData.MotivoSalida == null && _originalData.MotivoSalida != null);
			hasDataChanged = hasDataChanged || (entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo);
			hasDataChanged = hasDataChanged || (entityData.FechaSolicitud != null && _originalData.FechaSolicitud != null && entityData.FechaSolicitud.Value != _originalData.FechaSolicitud.Value) || 
				(entityData.FechaSolicitud != null && _originalData.FechaSolicitud == null) || (entityData.FechaSolicitud == null && _originalData.FechaSolicitud != null);
			hasDataChanged = hasDataChanged || (entityData.FechaEvaluacion != null && _originalData.FechaEvaluacion != null && entityData.FechaEvaluacion.Value != _originalData.FechaEvaluacion.Value) || 
				(entityData.FechaEvaluacion != null && _originalData.FechaEvaluacion == null) || (entityData.FechaEvaluacion == null && _originalData.FechaEvaluacion != null);
			hasDataChanged = hasDataChanged || (entityData.AptoMedico != null && _originalData.AptoMedico != null && entityData.AptoMedico.Value != _originalData.AptoMedico.Value) || 
				(entityData.AptoMedico != null && _originalData.AptoMedico == null) || (entityData.AptoMedico == null && _originalData.AptoMedico != null);
			hasDataChanged = hasDataChanged || (entityData.EstadoDesarrolloEmpleado != _originalData.EstadoDesarrolloEmpleado);
			return hasDataChanged;
		}

		/// <summary>
		///  Retrieves an entity object with the original values.
		/// </summary>
		public LineaDesarrolloEmpleado GetOriginalEntity()
		{
			// With a snapshot, the result is a new entity built from it through the factory.
			// Without one, it is a Copy of the current values. Either way the caller gets a new
			// object, never this instance.
			return _originalData != null ? 
				CreateLineaDesarrolloEmpleado(_originalData.IdLineaDesarrolloEmpleado, _originalData.IdEmpleado, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdCargo, _originalData.IdDepartamento, _originalData.MotivoSalida, _originalData.IdPuestoTrabajo, _originalData.FechaSolicitud, _originalData.FechaEvaluacion, _originalData.AptoMedico, _originalData.EstadoDesarrolloEmpleado) : 
				this.Clone() as Obvobex.Altrix.Model.LineaDesarrolloEmpleado;
		}

		/// <summary>
		///  Cancels all changes by resetting the original values.
		/// </summary>
		override public void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// The preceding CancelEdit closes any open edit first, so a later CancelEdit cannot
			// bring backupData back over the restored values. The snapshot is cloned rather than
			// shared, so it stays intact; when AcceptChanges never ran, the data resets to
			// defaults with state Added.
			this.entityData = null;
			if(_originalData != null)
			{
				this.entityData = _originalData.Clone() as LineaDesarrolloEmpleadoEntityData;
			}
			else
			{
				this.entityData = new LineaDesarrolloEmpleadoEntityData();
			}
		}
		
		override public void AcceptChanges()
		{
			// The base runs first and the snapshot is taken afterward, so the snapshot records the
			// state the base leaves behind. A clone is stored so that later writes to entityData
			// do not reach it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as LineaDesarrolloEmpleadoEntityData;
		}

		/// <summary>
		///  Gets a value indicating whether the entity is internal; always false.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		override public bool IsInternal
		{
			get
			{
				// Fixed to false for this entity type.
				return false;
			}
		}
		#endregion
	}
}
