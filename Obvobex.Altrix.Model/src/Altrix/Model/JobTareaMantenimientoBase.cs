#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="JobTareaMantenimientoBase"/> implementation.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class JobTareaMantenimientoBase : EntityBase, IJobTareaMantenimiento, IEntityId<JobTareaMantenimientoKey>, IEntity
		, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged	{

		#region Variable Declarations
		/// <summary>
		/// Holds the current values of every column, the entity state included. The property
		/// setters, BeginEdit/CancelEdit, CancelChanges and the copy methods read or replace this
		/// object, so it is never null after construction.
		/// </summary>
		private JobTareaMantenimientoBase.JobTareaMantenimientoEntityData entityData;
		
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges first runs.
		/// Until then IsPropertyChanged and HasDataChanged count the entity as changed.
		/// </summary>
		private JobTareaMantenimientoBase.JobTareaMantenimientoEntityData _originalData;
		
		/// <summary>
		/// Copy of entityData taken by BeginEdit. CancelEdit puts it back, and both CancelEdit and
		/// EndEdit clear it again. It is non-null only while inTxn is true.
		/// </summary>
		private JobTareaMantenimientoEntityData backupData;
		
		
		/// <summary>
		/// Built lazily from the key columns on first read. After that it is kept as is, even when
		/// a key column changes later.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The collection is not serialized, so a deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<JobTareaMantenimiento> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit. While it is true, OnEntityChanged does
		/// not notify the parent collection, and a second BeginEdit keeps the first backup.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Primary key structure for current entity type.
		/// </summary>
		private JobTareaMantenimientoKey _entityId;
        #endregion
		
		#region Extened Properties 
		
		/// <summary>
		/// Occurs after the validation rules have been added, for adding domain specific validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion 

		#region Events Property
		/// <summary>
		/// Occurs when a property value changing.
		/// </summary>
		[field: NonSerialized] 
		public event JobTareaMantenimientoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a property value changed.
		/// </summary>
		[field: NonSerialized] 
		public event JobTareaMantenimientoEventHandler ColumnChanged;
		#endregion Events Property	

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoBase"/> class.
		/// </summary>		
		public JobTareaMantenimientoBase()
		{
			// Fresh data starts in EntityState.Added and holds the defaults declared in the data
			// class. For example, both dates are DateTime.MinValue and Duracion is 0.
			entityData = new JobTareaMantenimientoBase.JobTareaMantenimientoEntityData();
			// No edit transaction is open yet. BeginEdit fills this field.
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="JobTareaMantenimientoBase"/> class.
		/// </summary>
		public JobTareaMantenimientoBase(System.Int64 _idJob, System.Int32 _idTarea, System.Int32? _idActivo, System.Int32? _idOperacion, System.String _tarea, System.Int32 _periodoGarantia, System.String _descripcionTarea, System.Boolean _laborable, System.Decimal _duracion, System.Int32 _estadoTarea, System.DateTime _fechaInicioTarea, System.DateTime _fechaFinTarea, System.Int32 _tipoRecurrencia, System.Int64? _idRecurrencia, System.Int32? _idTareaModelo, System.Int32? _idNode, System.Boolean _esHeredable, System.Int32? _idPlan, System.String _frecuenciaTarea, System.Int32? _idTipoTarea, System.String _idProyecto, System.String _idResponsableSupervision, System.String _idDepartamento):this()
		{
			// Each assignment goes through the public setter. The setter's early return skips
			// values equal to the defaults, and EntityState stays Added because setters only move
			// Unchanged to Changed.
			this.IdJob = _idJob;
			this.IdTarea = _idTarea;
			this.IdActivo = _idActivo;
			this.IdOperacion = _idOperacion;
			this.Tarea = _tarea;
			this.PeriodoGarantia = _periodoGarantia;
			this.DescripcionTarea = _descripcionTarea;
			this.Laborable = _laborable;
			this.Duracion = _duracion;
			this.EstadoTarea = _estadoTarea;
			// This is a key column, so the setter also writes it into EntityId.
			this.FechaInicioTarea = _fechaInicioTarea;
			this.FechaFinTarea = _fechaFinTarea;
			this.TipoRecurrencia = _tipoRecurrencia;
			this.IdRecurrencia = _idRecurrencia;
			this.IdTareaModelo = _idTareaModelo;
			this.IdNode = _idNode;
			this.EsHeredable = _esHeredable;
			this.IdPlan = _idPlan;
			this.FrecuenciaTarea = _frecuenciaTarea;
			this.IdTipoTarea = _idTipoTarea;
			this.IdProyecto = _idProyecto;
			this.IdResponsableSupervision = _idResponsableSupervision;
			this.IdDepartamento = _idDepartamento;
		}
		#endregion constructors

		#region Factory Methods		

		/// <summary>
		/// Creates a new <see cref="IJobTareaMantenimiento"/> instance with the given parameters.
		/// </summary>
		public static JobTareaMantenimiento CreateJobTareaMantenimiento(System.Int64 _idJob, System.Int32 _idTarea, System.Int32? _idActivo, System.Int32? _idOperacion, System.String _tarea, System.Int32 _periodoGarantia, System.String _descripcionTarea, System.Boolean _laborable, System.Decimal _duracion, System.Int32 _estadoTarea, System.DateTime _fechaInicioTarea, System.DateTime _fechaFinTarea, System.Int32 _tipoRecurrencia, System.Int64? _idRecurrencia, System.Int32? _idTareaModelo, System.Int32? _idNode, System.Boolean _esHeredable, System.Int32? _idPlan, System.String _frecuenciaTarea, System.Int32? _idTipoTarea, System.String _idProyecto, System.String _idResponsableSupervision, System.String _idDepartamento)
		{
			// Assigns through the setters, the same way the constructor does. The new instance
			// therefore starts in EntityState.Added and fires no change events for values equal to
			// the defaults.
			JobTareaMantenimiento newJobTareaMantenimiento = new JobTareaMantenimiento();
			newJobTareaMantenimiento.IdJob = _idJob;
			newJobTareaMantenimiento.IdTarea = _idTarea;
			newJobTareaMantenimiento.IdActivo = _idActivo;
			newJobTareaMantenimiento.IdOperacion = _idOperacion;
			newJobTareaMantenimiento.Tarea = _tarea;
			newJobTareaMantenimiento.PeriodoGarantia = _periodoGarantia;
			newJobTareaMantenimiento.DescripcionTarea = _descripcionTarea;
			newJobTareaMantenimiento.Laborable = _laborable;
			newJobTareaMantenimiento.Duracion = _duracion;
			newJobTareaMantenimiento.EstadoTarea = _estadoTarea;
			newJobTareaMantenimiento.FechaInicioTarea = _fechaInicioTarea;
			newJobTareaMantenimiento.FechaFinTarea = _fechaFinTarea;
			newJobTareaMantenimiento.TipoRecurrencia = _tipoRecurrencia;
			newJobTareaMantenimiento.IdRecurrencia = _idRecurrencia;
			newJobTareaMantenimiento.IdTareaModelo = _idTareaModelo;
			newJobTareaMantenimiento.IdNode = _idNode;
			newJobTareaMantenimiento.EsHeredable = _esHeredable;
			newJobTareaMantenimiento.IdPlan = _idPlan;
			newJobTareaMantenimiento.FrecuenciaTarea = _frecuenciaTarea;
			newJobTareaMantenimiento.IdTipoTarea = _idTipoTarea;
			newJobTareaMantenimiento.IdProyecto = _idProyecto;
			newJobTareaMantenimiento.IdResponsableSupervision = _idResponsableSupervision;
			newJobTareaMantenimiento.IdDepartamento = _idDepartamento;
			return newJobTareaMantenimiento;
		}	
		

		#endregion Factory Methods	
		
		#region Properties
			
		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type bigint
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int64 IdJob
		{
			// Reads the current data, not the original snapshot.
			get { return entityData.IdJob; }
			 set
			{ 
				// Returning early on an equal value means no events fire and EntityState stays as
				// it is. Reassigning the same key therefore does not mark the entity Changed.
				if (entityData.IdJob == value)
					return;
					
				// The Changing event carries the value before the change, and the Changed event
				// carries the value after it. Handlers rely on this order: old value first,
				// assignment, then new value.
				OnColumnChanging(JobTareaMantenimientoColumn.IdJob,entityData.IdJob);

                entityData.IdJob = value;
                // IdJob is part of the primary key. The setter keeps EntityId in step, and reading
                // EntityId creates the key object the first time.
                EntityId.IdJob = value;
                // Only Unchanged becomes Changed. Added and any other state are left alone, so a
                // new entity remains Added however often it is edited.
                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdJob,entityData.IdJob);
				OnPropertyChanged("IdJob");
			}
		}

		/// <summary>
		/// Used for foreign key parent property or when the entity key property is modified 
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdJob
		{
			// Plain field access with no events and no state change. It records the key value as
			// it was before the key was modified.
			get { return entityData.OriginalIdJob; }
			set { entityData.OriginalIdJob = value; }
		}
		
		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 IdTarea
		{
			get { return entityData.IdTarea; }
			 set
			{ 
				if (entityData.IdTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdTarea,entityData.IdTarea);

                entityData.IdTarea = value;
                // IdTarea is a key column, so EntityId is updated together with the data.
                EntityId.IdTarea = value;
                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdTarea,entityData.IdTarea);
				OnPropertyChanged("IdTarea");
			}
		}

		/// <summary>
		/// Used for foreign key parent property or when the entity key property is modified 
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTarea
		{
			get { return entityData.OriginalIdTarea; }
			set { entityData.OriginalIdTarea = value; }
		}
		
		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdActivo
		{
			get { return entityData.IdActivo; }
			 set
			{ 
				// Nullable comparison: null == null is equal, and null against a value is a
				// change.
				if (entityData.IdActivo == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdActivo,entityData.IdActivo);

                entityData.IdActivo = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdActivo,entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdOperacion
		{
			get { return entityData.IdOperacion; }
			 set
			{ 
				if (entityData.IdOperacion == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdOperacion,entityData.IdOperacion);

                entityData.IdOperacion = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdOperacion,entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String Tarea
		{
			get { return entityData.Tarea; }
			 set
			{ 
				// String comparison is ordinal and by value. Null and the empty string count as
				// different, so moving from null to "" marks the entity Changed.
				if (entityData.Tarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.Tarea,entityData.Tarea);

                entityData.Tarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.Tarea,entityData.Tarea);
				OnPropertyChanged("Tarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 PeriodoGarantia
		{
			get { return entityData.PeriodoGarantia; }
			 set
			{ 
				if (entityData.PeriodoGarantia == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.PeriodoGarantia,entityData.PeriodoGarantia);

                entityData.PeriodoGarantia = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.PeriodoGarantia,entityData.PeriodoGarantia);
				OnPropertyChanged("PeriodoGarantia");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String DescripcionTarea
		{
			get { return entityData.DescripcionTarea; }
			 set
			{ 
				if (entityData.DescripcionTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.DescripcionTarea,entityData.DescripcionTarea);

                entityData.DescripcionTarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.DescripcionTarea,entityData.DescripcionTarea);
				OnPropertyChanged("DescripcionTarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type bit
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Boolean Laborable
		{
			get { return entityData.Laborable; }
			 set
			{ 
				if (entityData.Laborable == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.Laborable,entityData.Laborable);

                entityData.Laborable = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.Laborable,entityData.Laborable);
				OnPropertyChanged("Laborable");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type decimal
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Decimal Duracion
		{
			get { return entityData.Duracion; }
			 set
			{ 
				if (entityData.Duracion == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.Duracion,entityData.Duracion);

                entityData.Duracion = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.Duracion,entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 EstadoTarea
		{
			get { return entityData.EstadoTarea; }
			 set
			{ 
				if (entityData.EstadoTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.EstadoTarea,entityData.EstadoTarea);

                entityData.EstadoTarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.EstadoTarea,entityData.EstadoTarea);
				OnPropertyChanged("EstadoTarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type datetime
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaInicioTarea
		{
			get { return entityData.FechaInicioTarea; }
			 set
			{ 
				if (entityData.FechaInicioTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.FechaInicioTarea,entityData.FechaInicioTarea);

                entityData.FechaInicioTarea = value;
                // FechaInicioTarea is the third key column, so EntityId follows it. Every tick of
                // the DateTime counts, so a difference of one tick is already a change.
                EntityId.FechaInicioTarea = value;
                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.FechaInicioTarea,entityData.FechaInicioTarea);
				OnPropertyChanged("FechaInicioTarea");
			}
		}

		/// <summary>
		/// Used for foreign key parent property or when the entity key property is modified 
		/// </summary>
		[Browsable(false)]
		public virtual System.DateTime OriginalFechaInicioTarea
		{
			// This original is what identifies the stored row after the key date has been edited.
			get { return entityData.OriginalFechaInicioTarea; }
			set { entityData.OriginalFechaInicioTarea = value; }
		}
		
		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type datetime
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.DateTime FechaFinTarea
		{
			get { return entityData.FechaFinTarea; }
			 set
			{ 
				if (entityData.FechaFinTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.FechaFinTarea,entityData.FechaFinTarea);

                entityData.FechaFinTarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.FechaFinTarea,entityData.FechaFinTarea);
				OnPropertyChanged("FechaFinTarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32 TipoRecurrencia
		{
			get { return entityData.TipoRecurrencia; }
			 set
			{ 
				if (entityData.TipoRecurrencia == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.TipoRecurrencia,entityData.TipoRecurrencia);

                entityData.TipoRecurrencia = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.TipoRecurrencia,entityData.TipoRecurrencia);
				OnPropertyChanged("TipoRecurrencia");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type bigint
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int64? IdRecurrencia
		{
			get { return entityData.IdRecurrencia; }
			 set
			{ 
				if (entityData.IdRecurrencia == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdRecurrencia,entityData.IdRecurrencia);

                entityData.IdRecurrencia = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdRecurrencia,entityData.IdRecurrencia);
				OnPropertyChanged("IdRecurrencia");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdTareaModelo
		{
			get { return entityData.IdTareaModelo; }
			 set
			{ 
				if (entityData.IdTareaModelo == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdTareaModelo,entityData.IdTareaModelo);

                entityData.IdTareaModelo = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdTareaModelo,entityData.IdTareaModelo);
				OnPropertyChanged("IdTareaModelo");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdNode
		{
			get { return entityData.IdNode; }
			 set
			{ 
				if (entityData.IdNode == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdNode,entityData.IdNode);

                entityData.IdNode = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdNode,entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type bit
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Boolean EsHeredable
		{
			get { return entityData.EsHeredable; }
			 set
			{ 
				if (entityData.EsHeredable == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.EsHeredable,entityData.EsHeredable);

                entityData.EsHeredable = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.EsHeredable,entityData.EsHeredable);
				OnPropertyChanged("EsHeredable");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdPlan
		{
			get { return entityData.IdPlan; }
			 set
			{ 
				if (entityData.IdPlan == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdPlan,entityData.IdPlan);

                entityData.IdPlan = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdPlan,entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String FrecuenciaTarea
		{
			get { return entityData.FrecuenciaTarea; }
			 set
			{ 
				if (entityData.FrecuenciaTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.FrecuenciaTarea,entityData.FrecuenciaTarea);

                entityData.FrecuenciaTarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.FrecuenciaTarea,entityData.FrecuenciaTarea);
				OnPropertyChanged("FrecuenciaTarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type int
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.Int32? IdTipoTarea
		{
			get { return entityData.IdTipoTarea; }
			 set
			{ 
				if (entityData.IdTipoTarea == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdTipoTarea,entityData.IdTipoTarea);

                entityData.IdTipoTarea = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdTipoTarea,entityData.IdTipoTarea);
				OnPropertyChanged("IdTipoTarea");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String IdProyecto
		{
			get { return entityData.IdProyecto; }
			 set
			{ 
				if (entityData.IdProyecto == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdProyecto,entityData.IdProyecto);

                entityData.IdProyecto = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdProyecto,entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String IdResponsableSupervision
		{
			get { return entityData.IdResponsableSupervision; }
			 set
			{ 
				if (entityData.IdResponsableSupervision == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdResponsableSupervision,entityData.IdResponsableSupervision);

                entityData.IdResponsableSupervision = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdResponsableSupervision,entityData.IdResponsableSupervision);
				OnPropertyChanged("IdResponsableSupervision");
			}
		}

		///<summary>
		/// 
		///		All the properties are not null except (Nullable = true in schema)
		///		Maps to sql data type nvarchar
		/// </summary>
		[Description("")]
[System.ComponentModel.Bindable(true)]
		public virtual System.String IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			 set
			{ 
				if (entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(JobTareaMantenimientoColumn.IdDepartamento,entityData.IdDepartamento);

                entityData.IdDepartamento = value;

                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(JobTareaMantenimientoColumn.IdDepartamento,entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

			
		#endregion Properties
		
		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each rule limits one string property to the given length in characters. For example,
			// Tarea allows up to 150 characters, so a 151-character value fails validation. The
			// setter itself still accepts the value.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tarea","Tarea",150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTarea","Descripcion Tarea",2048));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FrecuenciaTarea","Frecuencia Tarea",100));
			// IdProyecto and IdResponsableSupervision allow 15 characters, and IdDepartamento
			// allows 20.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto","Id Proyecto",15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableSupervision","Id Responsable Supervision",15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento","Id Departamento",20));
			
			// This is part of the Entity Extended Properties
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
			
	
		#region Source Based Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			// The table name and column list below are fixed strings. They have to match the
			// stored table if a column is renamed.
			get { return "Job_TareaMantenimiento"; }
		}	
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on every read, so callers can change it without affecting
			// the next read. The order matches the constructor parameters.
			get { return new string[]{"IdJob", "IdTarea", "IdActivo", "IdOperacion", "Tarea", "PeriodoGarantia", "DescripcionTarea", "Laborable", "Duracion", "EstadoTarea", "FechaInicioTarea", "FechaFinTarea", "TipoRecurrencia", "IdRecurrencia", "IdTareaModelo", "IdNode", "EsHeredable", "IdPlan", "FrecuenciaTarea", "IdTipoTarea", "IdProyecto", "IdResponsableSupervision", "IdDepartamento"}; }
		}
		#endregion
		
		#region Implement IcomparerObject interface.
		[field: NonSerializedAttribute]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// This triggers the CancelAddNew event manually when binding.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, CancelAddNew is not raised.
			if(!base.SuppressEntityEvents)
            {
                // The handler is copied to a local so that an unsubscribe between the null check
                // and the call does not cause a null invocation.
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		#region Interface IEditableObject methods/properties
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always reflects the state at the
			// first BeginEdit.
			if (!inTxn)
			{
				// The clone copies values and EntityState. Strings are shared references, which is
				// harmless because strings are immutable.
				this.backupData = this.entityData.Clone() as JobTareaMantenimientoEntityData;
				
				inTxn=true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores every column and the EntityState as they were at BeginEdit. No change
				// events fire for this restore.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn=false;
				// A row that was added through binding and then cancelled is removed from its
				// parent collection. With no parent, it just stays detached.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove( (JobTareaMantenimiento) this );
				
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty decides the final state. A new binding row becomes Added, and an
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}				
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;					
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row.
				this.bindingIsNew = false;
				inTxn=false;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Gets or sets the ParentCollection property.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection 
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<JobTareaMantenimiento> is stored as null.
			set { this.parentCollection = value as TList<JobTareaMantenimiento>; }
		}		
		
		/// <summary>
		/// Notifies the parent collection that an entity property value changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// All three conditions must hold. Edits made inside a binding transaction, or while
			// events are suppressed, do not reach the parent.
			if( !this.SuppressEntityEvents &&
				!this.inTxn &&
				this.parentCollection != null )
			{
				this.parentCollection.EntityChanged( this as JobTareaMantenimiento );
			}
		}

		/// <summary>
		/// Creates a copy of this entity, registering it in the given dictionary of existing copies.
		/// </summary>
		/// <returns></returns>
		protected virtual JobTareaMantenimiento Copy(System.Collections.IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			JobTareaMantenimiento copy = new JobTareaMantenimiento();
			// The copy is registered before any member is filled, so references back to this
			// entity can resolve to the copy. Each entity is registered once only.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events stops the setters below from raising column events or touching a
			// parent collection while the copy is filled.
			copy.SuppressEntityEvents = true;
			copy.IdJob = this.IdJob;
			// The original key values are copied directly. Otherwise the copy would lose track of
			// the stored row.
			copy.OriginalIdJob = this.OriginalIdJob;
			copy.IdTarea = this.IdTarea;
			copy.OriginalIdTarea = this.OriginalIdTarea;
			copy.IdActivo = this.IdActivo;
			copy.IdOperacion = this.IdOperacion;
			copy.Tarea = this.Tarea;
			copy.PeriodoGarantia = this.PeriodoGarantia;
			copy.DescripcionTarea = this.DescripcionTarea;
			copy.Laborable = this.Laborable;
			copy.Duracion = this.Duracion;
			copy.EstadoTarea = this.EstadoTarea;
			copy.FechaInicioTarea = this.FechaInicioTarea;
			copy.OriginalFechaInicioTarea = this.OriginalFechaInicioTarea;
			copy.FechaFinTarea = this.FechaFinTarea;
			copy.TipoRecurrencia = this.TipoRecurrencia;
			copy.IdRecurrencia = this.IdRecurrencia;
			copy.IdTareaModelo = this.IdTareaModelo;
			copy.IdNode = this.IdNode;
			copy.EsHeredable = this.EsHeredable;
			copy.IdPlan = this.IdPlan;
			copy.FrecuenciaTarea = this.FrecuenciaTarea;
			copy.IdTipoTarea = this.IdTipoTarea;
			copy.IdProyecto = this.IdProyecto;
			copy.IdResponsableSupervision = this.IdResponsableSupervision;
			copy.IdDepartamento = this.IdDepartamento;
			// Custom fields are copied by key name through SetPropertyValue.
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// The state is copied after all setters have run, because a setter can turn Unchanged
			// into Changed. For example, if the source is Unchanged, the copy ends as Unchanged.
			copy.EntityState = this.EntityState;
			// Events are re-enabled only after the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of this entity with the same member data.
		/// </summary>
		/// <returns>A new <see cref="JobTareaMantenimiento"/> instance.</returns>
		public virtual JobTareaMantenimiento Copy()
		{
			// A null dictionary means a new graph.
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Overload for graph copies that share one dictionary of already-copied entities.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		/// Creates a new instance of the same type as this object, 
		/// and initializes the instance with the same property values as the current object.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null. A non-cloneable input throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// ICloneableEx is tried first so the dictionary can pass through nested copies. Plain
		/// ICloneable is used as the fallback.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is Obvobex.Altrix.Model.ICloneableEx)
				return (x as Obvobex.Altrix.Model.ICloneableEx).Clone(existingCopies);
			else if (x is System.ICloneable)
				return (x as System.ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Creates a deep copy of the current <see cref="JobTareaMantenimiento"/> object.
		/// </summary>
		/// <returns>A new <see cref="JobTareaMantenimiento"/> instance.</returns>
		public virtual JobTareaMantenimiento DeepCopy()
		{
			// Delegates to EntityHelper.Clone, which is separate from the Copy path.
			return EntityHelper.Clone<JobTareaMantenimiento>(this as JobTareaMantenimiento);
		}
		#endregion
		
		/// <summary>
		/// Reset all changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, so the backup does not overwrite the
			// restored data afterwards.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			obj.CancelEdit();
			entityData = null;
			// With a snapshot, the values as of the last AcceptChanges come back. Without one, the
			// data resets to defaults with EntityState Added.
			if(_originalData != null)
			{			
				entityData = _originalData.Clone() as JobTareaMantenimientoEntityData;
			}
			else
			{
				entityData = new JobTareaMantenimientoEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object and keeps the current values as the original ones. 
		/// </summary>
		public override void AcceptChanges()
		{		
			// The base runs first, then the snapshot is taken. That way the snapshot records the
			// state the base has just set.
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored rather than a shared reference, so later edits to entityData do
			// not leak into the original.
			_originalData = entityData.Clone() as JobTareaMantenimientoEntityData;
		}
		
		public bool IsPropertyChanged(JobTareaMantenimientoColumn column)
		{
			// Until AcceptChanges sets _originalData, the entity counts as changed. An unknown
			// column returns false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case JobTareaMantenimientoColumn.IdJob:
					// Key columns are compared too, so after a key change this reports true.
					return entityData.IdJob != _originalData.IdJob;
				case JobTareaMantenimientoColumn.IdTarea:
					return entityData.IdTarea != _originalData.IdTarea;
				case JobTareaMantenimientoColumn.IdActivo:
					return entityData.IdActivo != _originalData.IdActivo;
				case JobTareaMantenimientoColumn.IdOperacion:
					return entityData.IdOperacion != _originalData.IdOperacion;
				case JobTareaMantenimientoColumn.Tarea:
					return entityData.Tarea != _originalData.Tarea;
				case JobTareaMantenimientoColumn.PeriodoGarantia:
					return entityData.PeriodoGarantia != _originalData.PeriodoGarantia;
				case JobTareaMantenimientoColumn.DescripcionTarea:
					return entityData.DescripcionTarea != _originalData.DescripcionTarea;
				case JobTareaMantenimientoColumn.Laborable:
					return entityData.Laborable != _originalData.Laborable;
				case JobTareaMantenimientoColumn.Duracion:
					return entityData.Duracion != _originalData.Duracion;
				case JobTareaMantenimientoColumn.EstadoTarea:
					return entityData.EstadoTarea != _originalData.EstadoTarea;
				case JobTareaMantenimientoColumn.FechaInicioTarea:
					return entityData.FechaInicioTarea != _originalData.FechaInicioTarea;
				case JobTareaMantenimientoColumn.FechaFinTarea:
					return entityData.FechaFinTarea != _originalData.FechaFinTarea;
				case JobTareaMantenimientoColumn.TipoRecurrencia:
					return entityData.TipoRecurrencia != _originalData.TipoRecurrencia;
				case JobTareaMantenimientoColumn.IdRecurrencia:
					return entityData.IdRecurrencia != _originalData.IdRecurrencia;
				case JobTareaMantenimientoColumn.IdTareaModelo:
					return entityData.IdTareaModelo != _originalData.IdTareaModelo;
				case JobTareaMantenimientoColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				case JobTareaMantenimientoColumn.EsHeredable:
					return entityData.EsHeredable != _originalData.EsHeredable;
				case JobTareaMantenimientoColumn.IdPlan:
					return entityData.IdPlan != _originalData.IdPlan;
				case JobTareaMantenimientoColumn.FrecuenciaTarea:
					return entityData.FrecuenciaTarea != _originalData.FrecuenciaTarea;
				case JobTareaMantenimientoColumn.IdTipoTarea:
					return entityData.IdTipoTarea != _originalData.IdTipoTarea;
				case JobTareaMantenimientoColumn.IdProyecto:
					return entityData.IdProyecto != _originalData.IdProyecto;
				case JobTareaMantenimientoColumn.IdResponsableSupervision:
					return entityData.IdResponsableSupervision != _originalData.IdResponsableSupervision;
				case JobTareaMantenimientoColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				default: 
					return false;
			}
		}
		
		/// <summary>
		/// Also counts the entity as changed with no _originalData. It is true if any column
		/// differs from the snapshot, and the OR stops further comparisons once one differs.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdJob != _originalData.IdJob;
			result = result || entityData.IdTarea != _originalData.IdTarea;
			result = result || entityData.IdActivo != _originalData.IdActivo;
			result = result || entityData.IdOperacion != _originalData.IdOperacion;
			result = result || entityData.Tarea != _originalData.Tarea;
			result = result || entityData.PeriodoGarantia != _originalData.PeriodoGarantia;
			result = result || entityData.DescripcionTarea != _originalData.DescripcionTarea;
			result = result || entityData.Laborable != _originalData.Laborable;
			result = result || entityData.Duracion != _originalData.Duracion;
			result = result || entityData.EstadoTarea != _originalData.EstadoTarea;
			result = result || entityData.FechaInicioTarea != _originalData.FechaInicioTarea;
			result = result || entityData.FechaFinTarea != _originalData.FechaFinTarea;
			result = result || entityData.TipoRecurrencia != _originalData.TipoRecurrencia;
			result = result || entityData.IdRecurrencia != _originalData.IdRecurrencia;
			result = result || entityData.IdTareaModelo != _originalData.IdTareaModelo;
			result = result || entityData.IdNode != _originalData.IdNode;
			result = result || entityData.EsHeredable != _originalData.EsHeredable;
			result = result || entityData.IdPlan != _originalData.IdPlan;
			result = result || entityData.FrecuenciaTarea != _originalData.FrecuenciaTarea;
			result = result || entityData.IdTipoTarea != _originalData.IdTipoTarea;
			result = result || entityData.IdProyecto != _originalData.IdProyecto;
			result = result || entityData.IdResponsableSupervision != _originalData.IdResponsableSupervision;
			result = result || entityData.IdDepartamento != _originalData.IdDepartamento;
			return result;
		}
		
		
		/// <summary>
		/// Returns an entity built from the original data, or a copy of this entity when there is none.
		/// </summary>
		public JobTareaMantenimiento GetOriginalEntity()
		{
			// Without a snapshot, this returns a copy of the current values. Built through the
			// factory, the result is in EntityState.Added.
			if (_originalData != null)
				return CreateJobTareaMantenimiento(_originalData.IdJob, _originalData.IdTarea, _originalData.IdActivo, _originalData.IdOperacion, _originalData.Tarea, _originalData.PeriodoGarantia, _originalData.DescripcionTarea, _originalData.Laborable, _originalData.Duracion, _originalData.EstadoTarea, _originalData.FechaInicioTarea, _originalData.FechaFinTarea, _originalData.TipoRecurrencia, _originalData.IdRecurrencia, _originalData.IdTareaModelo, _originalData.IdNode, _originalData.EsHeredable, _originalData.IdPlan, _originalData.FrecuenciaTarea, _originalData.IdTipoTarea, _originalData.IdProyecto, _originalData.IdResponsableSupervision, _originalData.IdDepartamento);
			else
				return (JobTareaMantenimiento) this.Clone();
		}

		#region Object based methods
		/// <summary>
		/// Determines whether the specified object has the same values as the current instance.
		/// </summary>
		/// <param name="Object1">Object1 is a <see cref="JobTareaMantenimientoBase"/> instance.</param>
		/// <returns>True if the values are equal.</returns>
		public override bool Equals(object Object1)
		{
			
			// DBNull and other types are never equal to this entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is JobTareaMantenimientoBase)
				return ValueEquals(this,(JobTareaMantenimientoBase)Object1);
			else
				return false;
			
		}
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="JobTareaMantenimientoBase"/>.</returns>
		public override int GetHashCode()
		{
			
			// The hash uses the same columns that ValueEquals compares, so equal entities hash
			// alike. Nullable and string columns hash the empty string when null, so null and ""
			// give the same hash. Because the hash depends on mutable columns, an entity used as a
			// dictionary key must not be edited while it is stored.
			return IdJob.GetHashCode()^IdTarea.GetHashCode()^(!IdActivo.HasValue?string.Empty:IdActivo.ToString()).GetHashCode()^(!IdOperacion.HasValue?string.Empty:IdOperacion.ToString()).GetHashCode()^(Tarea == null?string.Empty:Tarea.ToString()).GetHashCode()^PeriodoGarantia.GetHashCode()^(DescripcionTarea == null?string.Empty:DescripcionTarea.ToString()).GetHashCode()^Laborable.GetHashCode()^Duracion.GetHashCode()^EstadoTarea.GetHashCode()^FechaInicioTarea.GetHashCode()^FechaFinTarea.GetHashCode()^TipoRecurrencia.GetHashCode()^(!IdRecurrencia.HasValue?string.Empty:IdRecurrencia.ToString()).GetHashCode()^(!IdTareaModelo.HasValue?string.Empty:IdTareaModelo.ToString()).GetHashCode()^(!IdNode.HasValue?string.Empty:IdNode.ToString()).GetHashCode()^EsHeredable.GetHashCode()^(!IdPlan.HasValue?string.Empty:IdPlan.ToString()).GetHashCode()^(FrecuenciaTarea == null?string.Empty:FrecuenciaTarea.ToString()).GetHashCode()^(!IdTipoTarea.HasValue?string.Empty:IdTipoTarea.ToString()).GetHashCode()^(IdProyecto == null?string.Empty:IdProyecto.ToString()).GetHashCode()^(IdResponsableSupervision == null?string.Empty:IdResponsableSupervision.ToString()).GetHashCode()^(IdDepartamento == null?string.Empty:IdDepartamento.ToString()).GetHashCode();
			
		}
		#endregion Object member method
		
		/// <summary>
		/// Determines whether the given entity has the same values as this one.
		/// </summary>
		/// <param name="toObject"></param>
		public virtual bool Equals(JobTareaMantenimientoBase toObject)
		{
			// Null is unequal, and all other inputs go to ValueEquals.
			if (toObject == null) return false;
			return ValueEquals(this,toObject);
		}

		/// <summary>
		/// Compares the property values of two entities.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(JobTareaMantenimientoBase Object1, JobTareaMantenimientoBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal.
			if ((Object1 == null) && (Object2 == null))
				return true;
			if((Object1 == null) ^ (Object2 == null))
				return false;
			// Every column is checked. A single difference makes the result false, and later
			// checks cannot change it back.
			bool result = true;
			if(!(Object1.IdJob == Object2.IdJob))
				result = false;
			if(!(Object1.IdTarea == Object2.IdTarea))
				result = false;
			// For nullable and string columns, both null counts as equal and one null counts as
			// different. Non-null values are compared by value.
			if((Object1.IdActivo != null) && (Object2.IdActivo != null))
			{
				if(!(Object1.IdActivo == Object2.IdActivo))
					result = false;
			}
			else
			{
				if((Object1.IdActivo == null) ^ (Object2.IdActivo == null))
					result = false;
			}
			if((Object1.IdOperacion != null) && (Object2.IdOperacion != null))
			{
				if(!(Object1.IdOperacion == Object2.IdOperacion))
					result = false;
			}
			else
			{
				if((Object1.IdOperacion == null) ^ (Object2.IdOperacion == null))
					result = false;
			}
			if((Object1.Tarea != null) && (Object2.Tarea != null))
			{
				if(!(Object1.Tarea == Object2.Tarea))
					result = false;
			}
			else
			{
				if((Object1.Tarea == null) ^ (Object2.Tarea == null))
					result = false;
			}
			if(!(Object1.PeriodoGarantia == Object2.PeriodoGarantia))
				result = false;
			if((Object1.DescripcionTarea != null) && (Object2.DescripcionTarea != null))
			{
				if(!(Object1.DescripcionTarea == Object2.DescripcionTarea))
					result = false;
			}
			else
			{
				if((Object1.DescripcionTarea == null) ^ (Object2.DescripcionTarea == null))
					result = false;
			}
			if(!(Object1.Laborable == Object2.Laborable))
				result = false;
			if(!(Object1.Duracion == Object2.Duracion))
				result = false;
			if(!(Object1.EstadoTarea == Object2.EstadoTarea))
				result = false;
			// DateTimes are compared tick by tick, so values differing by one tick are unequal.
			if(!(Object1.FechaInicioTarea == Object2.FechaInicioTarea))
				result = false;
			if(!(Object1.FechaFinTarea == Object2.FechaFinTarea))
				result = false;
			if(!(Object1.TipoRecurrencia == Object2.TipoRecurrencia))
				result = false;
			if((Object1.IdRecurrencia != null) && (Object2.IdRecurrencia != null))
			{
				if(!(Object1.IdRecurrencia == Object2.IdRecurrencia))
					result = false;
			}
			else
			{
				if((Object1.IdRecurrencia == null) ^ (Object2.IdRecurrencia == null))
					result = false;
			}
			if((Object1.IdTareaModelo != null) && (Object2.IdTareaModelo != null))
			{
				if(!(Object1.IdTareaModelo == Object2.IdTareaModelo))
					result = false;
			}
			else
			{
				if((Object1.IdTareaModelo == null) ^ (Object2.IdTareaModelo == null))
					result = false;
			}
			if((Object1.IdNode != null) && (Object2.IdNode != null))
			{
				if(!(Object1.IdNode == Object2.IdNode))
					result = false;
			}
			else
			{
				if((Object1.IdNode == null) ^ (Object2.IdNode == null))
					result = false;
			}
			if(!(Object1.EsHeredable == Object2.EsHeredable))
				result = false;
			if((Object1.IdPlan != null) && (Object2.IdPlan != null))
			{
				if(!(Object1.IdPlan == Object2.IdPlan))
					result = false;
			}
			else
			{
				if((Object1.IdPlan == null) ^ (Object2.IdPlan == null))
					result = false;
			}
			if((Object1.FrecuenciaTarea != null) && (Object2.FrecuenciaTarea != null))
			{
				if(!(Object1.FrecuenciaTarea == Object2.FrecuenciaTarea))
					result = false;
			}
			else
			{
				if((Object1.FrecuenciaTarea == null) ^ (Object2.FrecuenciaTarea == null))
					result = false;
			}
			if((Object1.IdTipoTarea != null) && (Object2.IdTipoTarea != null))
			{
				if(!(Object1.IdTipoTarea == Object2.IdTipoTarea))
					result = false;
			}
			else
			{
				if((Object1.IdTipoTarea == null) ^ (Object2.IdTipoTarea == null))
					result = false;
			}
			if((Object1.IdProyecto != null) && (Object2.IdProyecto != null))
			{
				if(!(Object1.IdProyecto == Object2.IdProyecto))
					result = false;
			}
			else
			{
				if((Object1.IdProyecto == null) ^ (Object2.IdProyecto == null))
					result = false;
			}
			if((Object1.IdResponsableSupervision != null) && (Object2.IdResponsableSupervision != null))
			{
				if(!(Object1.IdResponsableSupervision == Object2.IdResponsableSupervision))
					result = false;
			}
			else
			{
				if((Object1.IdResponsableSupervision == null) ^ (Object2.IdResponsableSupervision == null))
					result = false;
			}
			if((Object1.IdDepartamento != null) && (Object2.IdDepartamento != null))
			{
				if(!(Object1.IdDepartamento == Object2.IdDepartamento))
					result = false;
			}
			else
			{
				if((Object1.IdDepartamento == null) ^ (Object2.IdDepartamento == null))
					result = false;
			}
			
			return result;
		}

        #region IComparable Members
       
        /// <summary>
        /// Ordering is not supported for this entity.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual int CompareTo(object obj)
        {
			
           // Sorting through IComparable throws NotSupportedException for this entity.
           throw new System.NotSupportedException("Comparison is not supported for this entity.");
        }
        #endregion
		
		
		#region Component Members
		/// <summary>
		/// Gets or sets a site of component. 
		/// </summary>		
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// The site is kept only for IComponent and is not serialized through XML or SOAP.
		/// </summary>
		private System.ComponentModel.ISite _site=null;
		#endregion		

		#region IDisposable Members
		[field: NonSerializedAttribute]
		///<summary>
		///Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose()
		///method.
		///</summary>
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The parent link is cut before the Disposed event fires, so handlers see a detached
			// entity.
			this.parentCollection = null;
			Dispose(true);
			// Calling SuppressFinalize skips finalization.
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path.
			if (disposing)
			{
				if (this.Disposed != null)
    				this.Disposed(this, EventArgs.Empty);
			}
		}	
		#endregion
		
		#region EntityId Property
			
		/// <summary>
		/// Gets or sets the Primary Key for this <see cref="JobTareaMantenimiento"/> instance.
		/// </summary>
		[XmlIgnore]
		public virtual JobTareaMantenimientoKey EntityId
		{
			get
			{
				// The key object is created lazily from this entity. The key setters rely on this
				// so they never see a null EntityId.
				if ( this._entityId == null )
				{
					this._entityId = new JobTareaMantenimientoKey(this);
				}
				return this._entityId;
			}
			set
			{
				if ( value != null )
				{
					// An assigned key is bound back to this entity. Assigning null clears it, and
					// the next read rebuilds it.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Used for internal tracking of data.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges restore it
			// together with the values.
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets or sets the key of the <see cref="JobTareaMantenimiento"/> 
		/// used for tracking in the Entity Tracking Service.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: IdJob 5, IdTarea 3 give "JobTareaMantenimiento|5|3|" followed by the
				// start date as formatted by the current culture's DateTime.ToString.
				if ( entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("JobTareaMantenimiento").Append("|").Append( IdJob.ToString() ).Append("|").Append( IdTarea.ToString() ).Append("|").Append( FechaInicioTarea.ToString() ).ToString();
				return entityTrackingKey;
			}
			set 
			{
				// Setting null is ignored. The cached key is replaced only by a non-null value.
				if ( value != null )
					this.entityTrackingKey = value; 
			}
		}
		
		/// <summary>
		/// Returns a String that represents the current <see cref="JobTareaMantenimiento"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="JobTareaMantenimiento"/>.</returns>
		public override string ToString()
		{
			// Index 23 is the newline and index 24 is the type name, which prints first. Null
			// columns print as empty, and InvariantCulture formats the numbers and dates.
			return string.Format(CultureInfo.InvariantCulture, @"{24}{23}- IdJob: {0}{23}- IdTarea: {1}{23}- IdActivo: {2}{23}- IdOperacion: {3}{23}- Tarea: {4}{23}- PeriodoGarantia: {5}{23}- DescripcionTarea: {6}{23}- Laborable: {7}{23}- Duracion: {8}{23}- EstadoTarea: {9}{23}- FechaInicioTarea: {10}{23}- FechaFinTarea: {11}{23}- TipoRecurrencia: {12}{23}- IdRecurrencia: {13}{23}- IdTareaModelo: {14}{23}- IdNode: {15}{23}- EsHeredable: {16}{23}- IdPlan: {17}{23}- FrecuenciaTarea: {18}{23}- IdTipoTarea: {19}{23}- IdProyecto: {20}{23}- IdResponsableSupervision: {21}{23}- IdDepartamento: {22}{23}"
			, this.IdJob
			, this.IdTarea
			, !this.IdActivo.HasValue?string.Empty:this.IdActivo.ToString()
			, !this.IdOperacion.HasValue?string.Empty:this.IdOperacion.ToString()
			, this.Tarea == null?string.Empty:this.Tarea.ToString()
			, this.PeriodoGarantia
			, this.DescripcionTarea == null?string.Empty:this.DescripcionTarea.ToString()
			, this.Laborable
			, this.Duracion
			, this.EstadoTarea
			, this.FechaInicioTarea
			, this.FechaFinTarea
			, this.TipoRecurrencia
			, !this.IdRecurrencia.HasValue?string.Empty:this.IdRecurrencia.ToString()
			, !this.IdTareaModelo.HasValue?string.Empty:this.IdTareaModelo.ToString()
			, !this.IdNode.HasValue?string.Empty:this.IdNode.ToString()
			, this.EsHeredable
			, !this.IdPlan.HasValue?string.Empty:this.IdPlan.ToString()
			, this.FrecuenciaTarea == null?string.Empty:this.FrecuenciaTarea.ToString()
			, !this.IdTipoTarea.HasValue?string.Empty:this.IdTipoTarea.ToString()
			, this.IdProyecto == null?string.Empty:this.IdProyecto.ToString()
			, this.IdResponsableSupervision == null?string.Empty:this.IdResponsableSupervision.ToString()
			, this.IdDepartamento == null?string.Empty:this.IdDepartamento.ToString()
			, Environment.NewLine, GetType());
		}
		#endregion Data Properties		
		
		#region Methods

		/// <summary>
		/// Fires the ColumnChanging event needed for tracking changes made to a specific item.
		/// </summary>
		/// <param name="column">The name of the column that is changing.</param>
		public virtual void OnColumnChanging(JobTareaMantenimientoColumn column)
		{
			// The overloads without a value pass null as the value.
			OnColumnChanging(column,null);
		}

		/// <summary>
		/// Fires the ColumnChanged event needed for tracking changes made to a specific item.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		public virtual void OnColumnChanged(JobTareaMantenimientoColumn column)
		{
			OnColumnChanged(column,null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event needed for tracking changes made to a specific item.
		/// </summary>
		/// <param name="column">The name of the column that is changing.</param>
		/// <param name="value">The value the column is changing from.</param>
		public virtual void OnColumnChanging(JobTareaMantenimientoColumn column, object value)
		{
			// When events are suppressed, no handler runs.
			if(!SuppressEntityEvents)
            {
                JobTareaMantenimientoEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
				    handler(this, new JobTareaMantenimientoEventArgs(column , value));
                }
			}
		}

		/// <summary>
		/// Fires the ColumnChanged event needed for tracking changes made to a specific item.
		/// </summary>
		/// <param name="column">The name of the column that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(JobTareaMantenimientoColumn column,object value)
		{
			if(!SuppressEntityEvents)
            {

                // Only the Changed event notifies the parent collection, and only when events are
                // not suppressed.
                JobTareaMantenimientoEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
				    handler(this, new JobTareaMantenimientoEventArgs(column , value));
                }
				// Notify the parent collection that this entity's property has changed
				this.OnEntityChanged();
			}	
		}

		#endregion Methods

		/// <summary>
		/// Gets the original data of this entity.
		/// </summary>
		[Browsable(false)]
		public JobTareaMantenimientoBase.JobTareaMantenimientoEntityData OriginalData
		{
			// Returns the snapshot itself, not a copy. It is null before the first AcceptChanges.
			get { return _originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Used for entities that are serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class JobTareaMantenimientoEntityData : ICloneable, ICloneableEx
		{
			#region ICloneable Members
			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// Key fields and their originals are copied together, so a restored snapshot still
				// identifies the stored row.
				JobTareaMantenimientoEntityData _tmp = new JobTareaMantenimientoEntityData();			
				_tmp.IdJob = this.IdJob;
				_tmp.OriginalIdJob = this.OriginalIdJob;
				_tmp.FechaInicioTarea = this.FechaInicioTarea;
				_tmp.OriginalFechaInicioTarea = this.OriginalFechaInicioTarea;
				_tmp.IdTarea = this.IdTarea;
				_tmp.OriginalIdTarea = this.OriginalIdTarea;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.Tarea = this.Tarea;
				_tmp.PeriodoGarantia = this.PeriodoGarantia;
				_tmp.DescripcionTarea = this.DescripcionTarea;
				_tmp.Laborable = this.Laborable;
				_tmp.Duracion = this.Duracion;
				_tmp.EstadoTarea = this.EstadoTarea;
				_tmp.FechaFinTarea = this.FechaFinTarea;
				_tmp.TipoRecurrencia = this.TipoRecurrencia;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.IdTareaModelo = this.IdTareaModelo;
				_tmp.IdNode = this.IdNode;
				_tmp.EsHeredable = this.EsHeredable;
				_tmp.IdPlan = this.IdPlan;
				_tmp.FrecuenciaTarea = this.FrecuenciaTarea;
				_tmp.IdTipoTarea = this.IdTipoTarea;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.IdDepartamento = this.IdDepartamento;
				// The state is copied as well, so a restore from the backup or snapshot also
				// brings the EntityState back.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a copy of this object.
			/// </summary>
			/// <param name="existingCopies">Dictionary of existing copies</param>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// The dictionary is never consulted here, because this data holds no entity
				// references.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				JobTareaMantenimientoEntityData _tmp = new JobTareaMantenimientoEntityData();			
				_tmp.IdJob = this.IdJob;
				_tmp.OriginalIdJob = this.OriginalIdJob;
				_tmp.FechaInicioTarea = this.FechaInicioTarea;
				_tmp.OriginalFechaInicioTarea = this.OriginalFechaInicioTarea;
				_tmp.IdTarea = this.IdTarea;
				_tmp.OriginalIdTarea = this.OriginalIdTarea;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.Tarea = this.Tarea;
				_tmp.PeriodoGarantia = this.PeriodoGarantia;
				_tmp.DescripcionTarea = this.DescripcionTarea;
				_tmp.Laborable = this.Laborable;
				_tmp.Duracion = this.Duracion;
				_tmp.EstadoTarea = this.EstadoTarea;
				_tmp.FechaFinTarea = this.FechaFinTarea;
				_tmp.TipoRecurrencia = this.TipoRecurrencia;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.IdTareaModelo = this.IdTareaModelo;
				_tmp.IdNode = this.IdNode;
				_tmp.EsHeredable = this.EsHeredable;
				_tmp.IdPlan = this.IdPlan;
				_tmp.FrecuenciaTarea = this.FrecuenciaTarea;
				_tmp.IdTipoTarea = this.IdTipoTarea;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			#region Variable Declarations
			
			/// <summary>
			/// Current EntityState.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Current EntityState.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			public System.Int64 IdJob;
			
			/// <summary>
			/// Used for when the primary key properties are modified.
			/// </summary>
			public System.Int64 OriginalIdJob;
			
			public System.Int32 IdTarea;
			
			public System.Int32? IdActivo = default(System.Int32?);
			
			public System.Int32? IdOperacion = default(System.Int32?);
			
			public System.String Tarea = null;
			
			public System.Int32 PeriodoGarantia = (int)0;
			
			public System.String DescripcionTarea = null;
			
			public System.Boolean Laborable = (bool)false;
			
			public System.Decimal Duracion = (decimal)0.0M;
			
			public System.Int32 EstadoTarea = (int)0;
			
			/// <summary>
			/// MinValue marks a date that has not been set. An entity built with the constructor
			/// and this date keeps it without raising an event.
			/// </summary>
			public System.DateTime FechaInicioTarea = DateTime.MinValue;
			
			/// <summary>
			/// Used for when the primary key properties are modified.
			/// </summary>
			public System.DateTime OriginalFechaInicioTarea;
			
			public System.DateTime FechaFinTarea = DateTime.MinValue;
			
			public System.Int32 TipoRecurrencia = (int)0;
			
			public System.Int64? IdRecurrencia = default(System.Int64?);
			
			public System.Int32? IdTareaModelo = default(System.Int32?);
			
			public System.Int32? IdNode = default(System.Int32?);
			
			public System.Boolean EsHeredable = (bool)false;
			
			public System.Int32? IdPlan = default(System.Int32?);
			
			public System.String FrecuenciaTarea = null;
			
			public System.Int32? IdTipoTarea = default(System.Int32?);
			
			public System.String IdProyecto = null;
			
			public System.String IdResponsableSupervision = null;
			
			public System.String IdDepartamento = null;
			
			
			/// <summary>
			/// Used for when the primary key properties are modified.
			/// </summary>
			public System.Int32 OriginalIdTarea;
			#endregion Variable Declarations
		}
	}
}
