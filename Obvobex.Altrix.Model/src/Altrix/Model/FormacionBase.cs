/*
 * Holds one row of the Formacion table as a change-tracked, bindable entity. Every column value
 * lives in a nested FormacionEntityData object. Each property setter writes there, raises
 * ColumnChanging and ColumnChanged, moves the state from Unchanged to Changed and notifies the
 * owning TList. Up to three versions of that data exist at once: the live entityData, a backupData
 * taken by IEditableObject.BeginEdit and put back by CancelEdit, and an _originalData taken by
 * AcceptChanges. IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity compare
 * against or restore _originalData. Copy and the nested Clone methods duplicate the entity with
 * its related objects and child lists, and an identity map keeps shared references shared.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Xml.Serialization;

using System.Xml.XPath;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This is a Entity base class which provides generic Entity specific Business Methods
	/// for <see cref="Obvobex.Altrix.Model.Formacion"/> domain object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FormacionBase : EntityBase, Obvobex.Altrix.Model.IFormacion, IEntityId<FormacionKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>
		/// Live values of every column, plus the related objects, the child lists and EntityState.
		/// Replacing this reference, as CancelEdit and CancelChanges do, swaps the whole record,
		/// tracking state included, in one step.
		/// </summary>
		private FormacionBase.FormacionEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges. While it is null, the change checks report every
		/// column as changed and CancelChanges falls back to an empty record.
		/// </summary>
		private FormacionBase.FormacionEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit; it is null whenever
		/// no edit session is open.
		/// </summary>
		private FormacionBase.FormacionEntityData backupData;
		/// <summary>
		/// Key built on the first read of EntityTrackingKey, or set from outside; once filled it is
		/// never rebuilt.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Owning list. OnEntityChanged tells it about column changes, and CancelEdit uses it to
		/// drop a row that binding added. It is marked non-serialized, so a deserialized entity
		/// starts with no owner.
		/// </summary>
		[NonSerialized]
		private TList<Formacion> parentCollection;
		/// <summary>
		/// Key object created lazily by EntityId and kept equal to the column by the IdFormacion
		/// setter.
		/// </summary>
		FormacionKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It turns a repeated BeginEdit into a
		/// no-op and holds back OnEntityChanged notifications to the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event FormacionEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event FormacionEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="FormacionBase"/> class.
		///</summary>
		public FormacionBase()
		{
			// A fresh data object starts in EntityState.Added with null, zero or false columns, so
			// a new entity counts as an insert until its state is set otherwise.
			entityData = new FormacionBase.FormacionEntityData();
			backupData = null;
		}

        ///<summary>
		/// Initializes a new instance of the <see cref="FormacionBase"/> class.
		///</summary>
		public FormacionBase(int _idFormacion, string _nombre, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Int64> _idEmpresaFormadora, System.String _idEmpleadoFormador, System.String _idResponsableFormacion, System.String _idResponsableEvaluacion, System.String _observaciones, System.Int32 _estadoFormacion, System.Nullable<System.Decimal> _duracion, System.Nullable<System.Int32> _idEvaluacionFormacion, System.String _observacionesEvaluacion, System.Int32 _motivoFormacion, System.Nullable<System.Int32> _idTipoFormacion, System.String _descripcionFormacion, System.Nullable<System.DateTime> _fechaPlanificacion, System.Int32 _modalidadFormacion, System.Boolean _bonificado, System.Decimal _costeFormacion, System.String _objetivoFormacion, System.String _contenidoFormacion, System.Nullable<System.Int32> _tipoModalidadFormacion)
		{
			// The data object has to exist before the assignments below, because every setter
			// reads and writes through it.
			entityData = new FormacionBase.FormacionEntityData();
			backupData = null;
		
			// Assigning through the properties rather than the fields runs the setter logic. A
			// value equal to the default is skipped entirely, so passing 0 leaves EntityId
			// uncreated, while passing 7 builds the key and sets its IdFormacion to 7. The state
			// stays Added, because setters only move Unchanged to Changed.
			this.IdFormacion = _idFormacion;

			this.Nombre = _nombre;

			this.IdAccionFormativa = _idAccionFormativa;

			this.FechaInicio = _fechaInicio;

			this.FechaFin = _fechaFin;

			this.IdEmpresaFormadora = _idEmpresaFormadora;

			this.IdEmpleadoFormador = _idEmpleadoFormador;

			this.IdResponsableFormacion = _idResponsableFormacion;

			this.IdResponsableEvaluacion = _idResponsableEvaluacion;

			this.Observaciones = _observaciones;

			this.EstadoFormacion = _estadoFormacion;

			this.Duracion = _duracion;

			this.IdEvaluacionFormacion = _idEvaluacionFormacion;

			this.ObservacionesEvaluacion = _observacionesEvaluacion;

			this.MotivoFormacion = _motivoFormacion;

			this.IdTipoFormacion = _idTipoFormacion;

			this.DescripcionFormacion = _descripcionFormacion;

			this.FechaPlanificacion = _fechaPlanificacion;

			this.ModalidadFormacion = _modalidadFormacion;

			this.Bonificado = _bonificado;

			this.CosteFormacion = _costeFormacion;

			this.ObjetivoFormacion = _objetivoFormacion;

			this.ContenidoFormacion = _contenidoFormacion;

			this.TipoModalidadFormacion = _tipoModalidadFormacion;

			
		}
		#endregion Constructors

		#region Factory Methods

		///<summary>
		/// Method to create an instance of a Entity <see cref="Obvobex.Altrix.Model.Formacion"/>.
		///</summary>
		///<returns>A new instance of the <see cref="Formacion"/> class.</returns>
		public static Formacion CreateFormacion(int _idFormacion, string _nombre, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Int64> _idEmpresaFormadora, System.String _idEmpleadoFormador, System.String _idResponsableFormacion, System.String _idResponsableEvaluacion, System.String _observaciones, System.Int32 _estadoFormacion, System.Nullable<System.Decimal> _duracion, System.Nullable<System.Int32> _idEvaluacionFormacion, System.String _observacionesEvaluacion, System.Int32 _motivoFormacion, System.Nullable<System.Int32> _idTipoFormacion, System.String _descripcionFormacion, System.Nullable<System.DateTime> _fechaPlanificacion, System.Int32 _modalidadFormacion, System.Boolean _bonificado, System.Decimal _costeFormacion, System.String _objetivoFormacion, System.String _contenidoFormacion, System.Nullable<System.Int32> _tipoModalidadFormacion)
		{
			// Builds through the parameterless constructor and then the setters. The result is
			// therefore in the Added state, with no related objects, no child rows and no original
			// snapshot. GetOriginalEntity uses this to turn saved values into a standalone entity.
			Formacion newFormacion = new Formacion();
			newFormacion.IdFormacion = _idFormacion;
			newFormacion.Nombre = _nombre;
			newFormacion.IdAccionFormativa = _idAccionFormativa;
			newFormacion.FechaInicio = _fechaInicio;
			newFormacion.FechaFin = _fechaFin;
			newFormacion.IdEmpresaFormadora = _idEmpresaFormadora;
			newFormacion.IdEmpleadoFormador = _idEmpleadoFormador;
			newFormacion.IdResponsableFormacion = _idResponsableFormacion;
			newFormacion.IdResponsableEvaluacion = _idResponsableEvaluacion;
			newFormacion.Observaciones = _observaciones;
			newFormacion.EstadoFormacion = _estadoFormacion;
			newFormacion.Duracion = _duracion;
			newFormacion.IdEvaluacionFormacion = _idEvaluacionFormacion;
			newFormacion.ObservacionesEvaluacion = _observacionesEvaluacion;
			newFormacion.MotivoFormacion = _motivoFormacion;
			newFormacion.IdTipoFormacion = _idTipoFormacion;
			newFormacion.DescripcionFormacion = _descripcionFormacion;
			newFormacion.FechaPlanificacion = _fechaPlanificacion;
			newFormacion.ModalidadFormacion = _modalidadFormacion;
			newFormacion.Bonificado = _bonificado;
			newFormacion.CosteFormacion = _costeFormacion;
			newFormacion.ObjetivoFormacion = _objetivoFormacion;
			newFormacion.ContenidoFormacion = _contenidoFormacion;
			newFormacion.TipoModalidadFormacion = _tipoModalidadFormacion;
			return newFormacion;

		}
		
		#endregion Factory Methods
		
		#region Properties	

		#region IdFormacion

		///<summary>
		/// IdFormacion.
		///</summary>
		/// <remarks>
		/// Primary Key.
		/// </remarks>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual int IdFormacion
		{
			get
			{
				return entityData.IdFormacion; 
			}
			
			set
			{
				// Equal values return at once, so writing the same key again raises no events and
				// leaves the state alone.
				if (entityData.IdFormacion == value)
					return;
				
				// Listeners get the old value with ColumnChanging and the new value with
				// ColumnChanged.
				OnColumnChanging(FormacionColumn.IdFormacion, entityData.IdFormacion);
				entityData.IdFormacion = value;
				// Creates the key object if needed and keeps it equal to the column, so key-based
				// lookups see the new id at once. EntityTrackingKey, once cached, still holds the
				// id it was built from.
				EntityId.IdFormacion = value;
				// Only Unchanged moves to Changed. An Added row stays Added so it is still
				// inserted, and any other state is left as it is.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Raised after the store. Inside it, OnEntityChanged notifies the parent list
				// unless events are suppressed or an edit session is open.
				OnColumnChanged(FormacionColumn.IdFormacion, entityData.IdFormacion);
				// The property-change notification comes last, after the column events and the
				// parent-list notification.
				OnPropertyChanged("IdFormacion");
			}
		}
		
		///<summary>
		/// Original value of IdFormacion.
		///</summary>
		[Browsable(false)]
		public virtual int OriginalIdFormacion
		{
			// Plain pass-through with no events and no state change. Copy and the data Clone
			// methods carry it across, and nothing in this class updates it when IdFormacion
			// changes.
			get { return entityData.OriginalIdFormacion; }
			set { entityData.OriginalIdFormacion = value; }
		}
		
		#endregion


		#region Nombre

		///<summary>
		/// Nombre.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			
			set
			{
				// String == compares contents, so assigning an equal but distinct string instance
				// is a no-op. Null and the empty string count as different, so switching between
				// them marks the row changed.
				if (entityData.Nombre == value)
					return;
				
				OnColumnChanging(FormacionColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		#endregion

		#region IdAccionFormativa

		///<summary>
		/// IdAccionFormativa.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Int32> IdAccionFormativa
		{
			get
			{
				return entityData.IdAccionFormativa; 
			}
			
			set
			{
				// Nullable == is lifted: null equals null, and a value never equals null. Setting
				// null twice therefore does nothing, while going from null to 5 runs the full
				// setter.
				if (entityData.IdAccionFormativa == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				entityData.IdAccionFormativa = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				OnPropertyChanged("IdAccionFormativa");
			}
		}
		#endregion

		#region FechaInicio

		///<summary>
		/// FechaInicio.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return entityData.FechaInicio; 
			}
			
			set
			{
				// DateTime equality compares ticks and ignores DateTimeKind, so a local and a UTC
				// value with the same ticks are treated as the same value and skipped.
				if (entityData.FechaInicio == value)
					return;
				
				OnColumnChanging(FormacionColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		#endregion

		#region FechaFin

		///<summary>
		/// FechaFin.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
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
				
				OnColumnChanging(FormacionColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		#endregion

		#region IdEmpresaFormadora

		///<summary>
		/// IdEmpresaFormadora.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Int64> IdEmpresaFormadora
		{
			get
			{
				return entityData.IdEmpresaFormadora; 
			}
			
			set
			{
				// Lifted Int64 comparison, so going from null to 0 counts as a change even though
				// 0 is the numeric default.
				if (entityData.IdEmpresaFormadora == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdEmpresaFormadora, entityData.IdEmpresaFormadora);
				entityData.IdEmpresaFormadora = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdEmpresaFormadora, entityData.IdEmpresaFormadora);
				OnPropertyChanged("IdEmpresaFormadora");
			}
		}
		#endregion

		#region IdEmpleadoFormador

		///<summary>
		/// IdEmpleadoFormador.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string IdEmpleadoFormador
		{
			get
			{
				return entityData.IdEmpleadoFormador; 
			}
			
			set
			{
				if (entityData.IdEmpleadoFormador == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdEmpleadoFormador, entityData.IdEmpleadoFormador);
				entityData.IdEmpleadoFormador = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdEmpleadoFormador, entityData.IdEmpleadoFormador);
				OnPropertyChanged("IdEmpleadoFormador");
			}
		}
		#endregion

		#region IdResponsableFormacion

		///<summary>
		/// IdResponsableFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string IdResponsableFormacion
		{
			get
			{
				return entityData.IdResponsableFormacion; 
			}
			
			set
			{
				if (entityData.IdResponsableFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdResponsableFormacion, entityData.IdResponsableFormacion);
				entityData.IdResponsableFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdResponsableFormacion, entityData.IdResponsableFormacion);
				OnPropertyChanged("IdResponsableFormacion");
			}
		}
		#endregion

		#region IdResponsableEvaluacion

		///<summary>
		/// IdResponsableEvaluacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string IdResponsableEvaluacion
		{
			get
			{
				return entityData.IdResponsableEvaluacion; 
			}
			
			set
			{
				if (entityData.IdResponsableEvaluacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdResponsableEvaluacion, entityData.IdResponsableEvaluacion);
				entityData.IdResponsableEvaluacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdResponsableEvaluacion, entityData.IdResponsableEvaluacion);
				OnPropertyChanged("IdResponsableEvaluacion");
			}
		}
		#endregion

		#region Observaciones

		///<summary>
		/// Observaciones.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string Observaciones
		{
			get
			{
				return entityData.Observaciones; 
			}
			
			set
			{
				// The setter does no length check. The 2048-character limit exists only as a
				// validation rule registered in AddValidationRules.
				if (entityData.Observaciones == value)
					return;
				
				OnColumnChanging(FormacionColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion

		#region EstadoFormacion

		///<summary>
		/// EstadoFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual int EstadoFormacion
		{
			get
			{
				return entityData.EstadoFormacion; 
			}
			
			set
			{
				// Zero is the data default, so assigning 0 to a fresh entity raises no events and
				// does not touch the state.
				if (entityData.EstadoFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.EstadoFormacion, entityData.EstadoFormacion);
				entityData.EstadoFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.EstadoFormacion, entityData.EstadoFormacion);
				OnPropertyChanged("EstadoFormacion");
			}
		}
		#endregion

		#region Duracion

		///<summary>
		/// Duracion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Decimal> Duracion
		{
			get
			{
				return entityData.Duracion; 
			}
			
			set
			{
				// Decimal equality ignores scale: changing 1.5 to 1.50 counts as the same value
				// and is skipped.
				if (entityData.Duracion == value)
					return;
				
				OnColumnChanging(FormacionColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}
		#endregion

		#region IdEvaluacionFormacion

		///<summary>
		/// IdEvaluacionFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Int32> IdEvaluacionFormacion
		{
			get
			{
				return entityData.IdEvaluacionFormacion; 
			}
			
			set
			{
				if (entityData.IdEvaluacionFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdEvaluacionFormacion, entityData.IdEvaluacionFormacion);
				entityData.IdEvaluacionFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdEvaluacionFormacion, entityData.IdEvaluacionFormacion);
				OnPropertyChanged("IdEvaluacionFormacion");
			}
		}
		#endregion

		#region ObservacionesEvaluacion

		///<summary>
		/// ObservacionesEvaluacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string ObservacionesEvaluacion
		{
			get
			{
				return entityData.ObservacionesEvaluacion; 
			}
			
			set
			{
				// Limited to 512 characters by validation only; the setter accepts any length.
				if (entityData.ObservacionesEvaluacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.ObservacionesEvaluacion, entityData.ObservacionesEvaluacion);
				entityData.ObservacionesEvaluacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.ObservacionesEvaluacion, entityData.ObservacionesEvaluacion);
				OnPropertyChanged("ObservacionesEvaluacion");
			}
		}
		#endregion

		#region MotivoFormacion

		///<summary>
		/// MotivoFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual int MotivoFormacion
		{
			get
			{
				return entityData.MotivoFormacion; 
			}
			
			set
			{
				if (entityData.MotivoFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.MotivoFormacion, entityData.MotivoFormacion);
				entityData.MotivoFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.MotivoFormacion, entityData.MotivoFormacion);
				OnPropertyChanged("MotivoFormacion");
			}
		}
		#endregion

		#region IdTipoFormacion

		///<summary>
		/// IdTipoFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Int32> IdTipoFormacion
		{
			get
			{
				return entityData.IdTipoFormacion; 
			}
			
			set
			{
				if (entityData.IdTipoFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.IdTipoFormacion, entityData.IdTipoFormacion);
				entityData.IdTipoFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.IdTipoFormacion, entityData.IdTipoFormacion);
				OnPropertyChanged("IdTipoFormacion");
			}
		}
		#endregion

		#region DescripcionFormacion

		///<summary>
		/// DescripcionFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string DescripcionFormacion
		{
			get
			{
				return entityData.DescripcionFormacion; 
			}
			
			set
			{
				if (entityData.DescripcionFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.DescripcionFormacion, entityData.DescripcionFormacion);
				entityData.DescripcionFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.DescripcionFormacion, entityData.DescripcionFormacion);
				OnPropertyChanged("DescripcionFormacion");
			}
		}
		#endregion

		#region FechaPlanificacion

		///<summary>
		/// FechaPlanificacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaPlanificacion
		{
			get
			{
				return entityData.FechaPlanificacion; 
			}
			
			set
			{
				if (entityData.FechaPlanificacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				entityData.FechaPlanificacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				OnPropertyChanged("FechaPlanificacion");
			}
		}
		#endregion

		#region ModalidadFormacion

		///<summary>
		/// ModalidadFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual int ModalidadFormacion
		{
			get
			{
				return entityData.ModalidadFormacion; 
			}
			
			set
			{
				if (entityData.ModalidadFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.ModalidadFormacion, entityData.ModalidadFormacion);
				entityData.ModalidadFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.ModalidadFormacion, entityData.ModalidadFormacion);
				OnPropertyChanged("ModalidadFormacion");
			}
		}
		#endregion

		#region Bonificado

		///<summary>
		/// Bonificado.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual bool Bonificado
		{
			get
			{
				return entityData.Bonificado; 
			}
			
			set
			{
				// Bonificado defaults to false, so on a fresh entity only an assignment of true
				// raises events.
				if (entityData.Bonificado == value)
					return;
				
				OnColumnChanging(FormacionColumn.Bonificado, entityData.Bonificado);
				entityData.Bonificado = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.Bonificado, entityData.Bonificado);
				OnPropertyChanged("Bonificado");
			}
		}
		#endregion

		#region CosteFormacion

		///<summary>
		/// CosteFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual decimal CosteFormacion
		{
			get
			{
				return entityData.CosteFormacion; 
			}
			
			set
			{
				// Non-nullable and starting at 0, unlike Duracion, so this column cannot hold the
				// absence of a value.
				if (entityData.CosteFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.CosteFormacion, entityData.CosteFormacion);
				entityData.CosteFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.CosteFormacion, entityData.CosteFormacion);
				OnPropertyChanged("CosteFormacion");
			}
		}
		#endregion

		#region ObjetivoFormacion

		///<summary>
		/// ObjetivoFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string ObjetivoFormacion
		{
			get
			{
				return entityData.ObjetivoFormacion; 
			}
			
			set
			{
				if (entityData.ObjetivoFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.ObjetivoFormacion, entityData.ObjetivoFormacion);
				entityData.ObjetivoFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.ObjetivoFormacion, entityData.ObjetivoFormacion);
				OnPropertyChanged("ObjetivoFormacion");
			}
		}
		#endregion

		#region ContenidoFormacion

		///<summary>
		/// ContenidoFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual string ContenidoFormacion
		{
			get
			{
				return entityData.ContenidoFormacion; 
			}
			
			set
			{
				if (entityData.ContenidoFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.ContenidoFormacion, entityData.ContenidoFormacion);
				entityData.ContenidoFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.ContenidoFormacion, entityData.ContenidoFormacion);
				OnPropertyChanged("ContenidoFormacion");
			}
		}
		#endregion

		#region TipoModalidadFormacion

		///<summary>
		/// TipoModalidadFormacion.
		///</summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Nullable<System.Int32> TipoModalidadFormacion
		{
			get
			{
				return entityData.TipoModalidadFormacion; 
			}
			
			set
			{
				if (entityData.TipoModalidadFormacion == value)
					return;
				
				OnColumnChanging(FormacionColumn.TipoModalidadFormacion, entityData.TipoModalidadFormacion);
				entityData.TipoModalidadFormacion = value;
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(FormacionColumn.TipoModalidadFormacion, entityData.TipoModalidadFormacion);
				OnPropertyChanged("TipoModalidadFormacion");
			}
		}
		#endregion
		
		#region IdAccionFormativaSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.AccionFormativa"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdAccionFormativa"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.AccionFormativa IdAccionFormativaSource
		{
			// Related-object slots are plain storage. Setting one does not change
			// IdAccionFormativa, raises no events and leaves the state alone, and XmlIgnore keeps
			// it out of XML output.
			get { return entityData.IdAccionFormativaSource; }
			set { entityData.IdAccionFormativaSource = value; }
		}

		#endregion
		
		
		#region IdEmpleadoFormadorSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.Empleados"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdEmpleadoFormador"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoFormadorSource
		{
			// Each of the three Empleados slots follows its own string column. Setting this one
			// leaves IdEmpleadoFormador as it was.
			get { return entityData.IdEmpleadoFormadorSource; }
			set { entityData.IdEmpleadoFormadorSource = value; }
		}

		#endregion
		
		
		#region IdResponsableFormacionSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.Empleados"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdResponsableFormacion"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableFormacionSource
		{
			get { return entityData.IdResponsableFormacionSource; }
			set { entityData.IdResponsableFormacionSource = value; }
		}

		#endregion
		
		
		#region IdResponsableEvaluacionSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.Empleados"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdResponsableEvaluacion"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empleados IdResponsableEvaluacionSource
		{
			get { return entityData.IdResponsableEvaluacionSource; }
			set { entityData.IdResponsableEvaluacionSource = value; }
		}

		#endregion
		
		
		#region IdEmpresaFormadoraSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.Empresas"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdEmpresaFormadora"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.Empresas IdEmpresaFormadoraSource
		{
			// These slots live in entityData, so a BeginEdit/CancelEdit pair leaves the clone made
			// at BeginEdit here, not the instance that was set before.
			get { return entityData.IdEmpresaFormadoraSource; }
			set { entityData.IdEmpresaFormadoraSource = value; }
		}

		#endregion
		
		
		#region IdEvaluacionFormacionSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.TipoCalidad"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdEvaluacionFormacion"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TipoCalidad IdEvaluacionFormacionSource
		{
			get { return entityData.IdEvaluacionFormacionSource; }
			set { entityData.IdEvaluacionFormacionSource = value; }
		}

		#endregion
		
		
		#region IdTipoFormacionSource	

		///<summary>
		/// Holds an instance of <see cref="Obvobex.Altrix.Model.TipoFormacion"/> which was obtained with respect to <see cref="Obvobex.Altrix.Model.Formacion.IdTipoFormacion"/>.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TipoFormacion IdTipoFormacionSource
		{
			get { return entityData.IdTipoFormacionSource; }
			set { entityData.IdTipoFormacionSource = value; }
		}

		#endregion
		
		// Collections

		#region AsistenteFormacionCollection	

		///<summary>
		/// Holds a list of <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> objects which share a many-to-one relationship with <see cref="Obvobex.Altrix.Model.Formacion"/>.
		///</summary>
		[Bindable(false)]		
		public virtual TList<AsistenteFormacion> AsistenteFormacionCollection
		{
			// The data object creates an empty list on first access, so this returns null only
			// right after null has been assigned, and not even then on the next read. Unlike the
			// Source slots it carries no XmlIgnore.
			get { return entityData.AsistenteFormacionCollection; }
			set { entityData.AsistenteFormacionCollection = value; }
		}

		#endregion
		
		#region AccionesFormativasCargoEmpleadoCollection	

		///<summary>
		/// Holds a list of <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> objects which share a many-to-one relationship with <see cref="Obvobex.Altrix.Model.Formacion"/>.
		///</summary>
		[Bindable(false)]		
		public virtual TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
		{
			// Same on-demand creation as AsistenteFormacionCollection. A null assignment is
			// stored, and the next read replaces it with an empty list.
			get { return entityData.AccionesFormativasCargoEmpleadoCollection; }
			set { entityData.AccionesFormativasCargoEmpleadoCollection = value; }
		}

		#endregion
		
		#region ValidationRules
		///<summary>
		/// Validation rules used by the partial methods interface (part of EntityBase base class).
		///</summary>
		protected override void AddValidationRules()
		{
			// Each rule pairs a property name with a display label and a maximum length. The
			// limits are 75 for Nombre, 20 for each of the three employee ids, 512 for
			// ObservacionesEvaluacion and 2048 for the other four text columns.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdEmpleadoFormador", "Id Empleado Formador", 20));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdResponsableFormacion", "Id Responsable Formacion", 20));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdResponsableEvaluacion", "Id Responsable Evaluacion", 20));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesEvaluacion", "Observaciones Evaluacion", 512));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DescripcionFormacion", "Descripcion Formacion", 2048));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObjetivoFormacion", "Objetivo Formacion", 2048));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ContenidoFormacion", "Contenido Formacion", 2048));

			// AfterAddValidationRules is static, so one handler sees every Formacion that builds
			// its rules and receives the instance in EntityEventArgs. It runs after the built-in
			// rules are registered, so handlers can add more.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// You can register for this event if you need to perform additional Validation Business Rules, to register a rule here use:
		/// myFormacion.AfterAddValidationRules += new EntityEventHandler(myFormacion.AfterAddValidationRules method);
		/// </summary>			
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion
				
		/// <summary>
		/// Fixed table name, hidden from property grids and from XML output by its attributes.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get { return "Formacion"; }
		}
		
		/// <summary>
		/// Returns a new array on every call, so callers may change it without affecting anyone
		/// else. It lists the 24 columns in the same order as the constructor parameters and the
		/// data fields.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"IdFormacion", 
					"Nombre", 
					"IdAccionFormativa", 
					"FechaInicio", 
					"FechaFin", 
					"IdEmpresaFormadora", 
					"IdEmpleadoFormador", 
					"IdResponsableFormacion", 
					"IdResponsableEvaluacion", 
					"Observaciones", 
					"EstadoFormacion", 
					"Duracion", 
					"IdEvaluacionFormacion", 
					"ObservacionesEvaluacion", 
					"MotivoFormacion", 
					"IdTipoFormacion", 
					"DescripcionFormacion", 
					"FechaPlanificacion", 
					"ModalidadFormacion", 
					"Bonificado", 
					"CosteFormacion", 
					"ObjetivoFormacion", 
					"ContenidoFormacion", 
					"TipoModalidadFormacion"
				};
			}
		}
		#endregion
		
		#region ICancelAddNew Members

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when a new entity instance is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{	
			// While SuppressEntityEvents is on, cancelling a new row raises nothing.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber removed between the null
				// check and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler!=null)
				{
					handler(this,EventArgs.Empty);
				}
			}	
		}
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Explicit implementation, so it runs only when callers go through the IEditableObject
		/// interface, as data-binding code does.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep the earlier backup. A
			// later CancelEdit therefore returns to the state before the first call.
			if (!inTxn)
			{
				// The data Clone copies the scalars and clones related objects and loaded child
				// lists through their ICloneable implementation. Edits made during the session
				// then work on objects apart from the backup.
				backupData = entityData.Clone() as FormacionBase.FormacionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			// With no edit session open this does nothing.
			if (inTxn)
			{
				// Putting the backup back also restores EntityState, because the state lives in
				// the data object. Related objects and child lists come back as the copies taken
				// at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and cancelled before EndEdit is taken out of its
				// parent list, based on the inherited bindingIsNew flag.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove(this as Formacion);
				}
			}
		}
		
		/// <summary>
		/// Commits the edit session: the changes stay in entityData, the backup is dropped and the
		/// state is updated.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// With the backup gone, CancelEdit can no longer undo these changes. Only
				// CancelChanges, which returns to the AcceptChanges snapshot, still can.
				backupData = null;
				// IsDirty from the base class decides whether any state change happens at all. An
				// untouched row keeps its current state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row that was edited becomes Added, so it is inserted on save.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Cleared on every path, so a later cancel no longer removes the row from its
				// list, even when no edit was made.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion


		#region Parent/Child Relationships
	
		/// <summary>
		/// Gets or sets the property.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get {return parentCollection;}
			// The as cast turns any object that is not a TList<Formacion> into null, which
			// silently detaches the entity.
			set { parentCollection = value as TList<Formacion>; }
		}

		/// <summary>
		/// Every column change passes through here. The parent list is told only when events are
		/// not suppressed and no edit session is open, and EndEdit does not call this afterwards,
		/// so changes made inside BeginEdit/EndEdit never reach the list this way.
		/// </summary>
		private void OnEntityChanged()
		{
			if(this.SuppressEntityEvents==false && !inTxn)
			{
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Formacion);
				}
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// A Shallow copy this.
		/// </summary>
		/// <returns>Shallow copy of this Entity.</returns>
		protected virtual Formacion Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map starts a new identity map for this copy run.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Formacion copy = new Formacion();
			// The copy is registered before any related objects are copied, so a back-reference to
			// this entity further down the graph resolves to this copy instead of recursing. If
			// the entity is already in the map, the existing entry is kept and the new copy is
			// still returned.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppressing events stops the setters below from raising column events or notifying a
			// parent list on the copy.
			copy.SuppressEntityEvents = true;
				// The setters still run their state logic, but the new copy starts as Added, which
				// they leave alone; the real state is copied at the end.
				copy.IdFormacion = this.IdFormacion;
				// OriginalIdFormacion has no setter logic and is copied as is.
				copy.OriginalIdFormacion = this.OriginalIdFormacion;
				copy.Nombre = this.Nombre;
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.FechaInicio = this.FechaInicio;
				copy.FechaFin = this.FechaFin;
				copy.IdEmpresaFormadora = this.IdEmpresaFormadora;
				copy.IdEmpleadoFormador = this.IdEmpleadoFormador;
				copy.IdResponsableFormacion = this.IdResponsableFormacion;
				copy.IdResponsableEvaluacion = this.IdResponsableEvaluacion;
				copy.Observaciones = this.Observaciones;
				copy.EstadoFormacion = this.EstadoFormacion;
				copy.Duracion = this.Duracion;
				copy.IdEvaluacionFormacion = this.IdEvaluacionFormacion;
				copy.ObservacionesEvaluacion = this.ObservacionesEvaluacion;
				copy.MotivoFormacion = this.MotivoFormacion;
				copy.IdTipoFormacion = this.IdTipoFormacion;
				copy.DescripcionFormacion = this.DescripcionFormacion;
				copy.FechaPlanificacion = this.FechaPlanificacion;
				copy.ModalidadFormacion = this.ModalidadFormacion;
				copy.Bonificado = this.Bonificado;
				copy.CosteFormacion = this.CosteFormacion;
				copy.ObjetivoFormacion = this.ObjetivoFormacion;
				copy.ContenidoFormacion = this.ContenidoFormacion;
				copy.TipoModalidadFormacion = this.TipoModalidadFormacion;
			// Each related object is looked up in the map first, so two entities pointing at the
			// same object end up pointing at one shared copy. Objects not yet in the map are
			// copied through MakeCopyOf, which passes the map on.
			if (IdAccionFormativaSource != null && existingCopies.Contains(IdAccionFormativaSource))
			    copy.IdAccionFormativaSource = existingCopies[IdAccionFormativaSource] as Obvobex.Altrix.Model.AccionFormativa;
			else
			    copy.IdAccionFormativaSource = MakeCopyOf(IdAccionFormativaSource, existingCopies) as Obvobex.Altrix.Model.AccionFormativa;
			
			if (IdEmpleadoFormadorSource != null && existingCopies.Contains(IdEmpleadoFormadorSource))
			    copy.IdEmpleadoFormadorSource = existingCopies[IdEmpleadoFormadorSource] as Obvobex.Altrix.Model.Empleados;
			else
			    copy.IdEmpleadoFormadorSource = MakeCopyOf(IdEmpleadoFormadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			
			if (IdResponsableFormacionSource != null && existingCopies.Contains(IdResponsableFormacionSource))
			    copy.IdResponsableFormacionSource = existingCopies[IdResponsableFormacionSource] as Obvobex.Altrix.Model.Empleados;
			else
			    copy.IdResponsableFormacionSource = MakeCopyOf(IdResponsableFormacionSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			
			if (IdResponsableEvaluacionSource != null && existingCopies.Contains(IdResponsableEvaluacionSource))
			    copy.IdResponsableEvaluacionSource = existingCopies[IdResponsableEvaluacionSource] as Obvobex.Altrix.Model.Empleados;
			else
			    copy.IdResponsableEvaluacionSource = MakeCopyOf(IdResponsableEvaluacionSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			
			if (IdEmpresaFormadoraSource != null && existingCopies.Contains(IdEmpresaFormadoraSource))
			    copy.IdEmpresaFormadoraSource = existingCopies[IdEmpresaFormadoraSource] as Obvobex.Altrix.Model.Empresas;
			else
			    copy.IdEmpresaFormadoraSource = MakeCopyOf(IdEmpresaFormadoraSource, existingCopies) as Obvobex.Altrix.Model.Empresas;
			
			if (IdEvaluacionFormacionSource != null && existingCopies.Contains(IdEvaluacionFormacionSource))
			    copy.IdEvaluacionFormacionSource = existingCopies[IdEvaluacionFormacionSource] as Obvobex.Altrix.Model.TipoCalidad;
			else
			    copy.IdEvaluacionFormacionSource = MakeCopyOf(IdEvaluacionFormacionSource, existingCopies) as Obvobex.Altrix.Model.TipoCalidad;
			
			if (IdTipoFormacionSource != null && existingCopies.Contains(IdTipoFormacionSource))
			    copy.IdTipoFormacionSource = existingCopies[IdTipoFormacionSource] as Obvobex.Altrix.Model.TipoFormacion;
			else
			    copy.IdTipoFormacionSource = MakeCopyOf(IdTipoFormacionSource, existingCopies) as Obvobex.Altrix.Model.TipoFormacion;
			
			// Custom fields kept by the base class are replayed on the copy by name through
			// SetPropertyValue.
			foreach( DictionaryEntry entry in this.CustomFields )
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value );

			// Child lists are copied through the map as well. The getter creates an empty list on
			// the source if none was loaded, so the copy always gets a list.
			copy.AsistenteFormacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AsistenteFormacion>)MakeCopyOf(AsistenteFormacionCollection, existingCopies);
			copy.AccionesFormativasCargoEmpleadoCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado>)MakeCopyOf(AccionesFormativasCargoEmpleadoCollection, existingCopies);
			// Set last so it overrides whatever the fresh data object and the setters left.
			// _originalData is not carried over, so IsPropertyChanged and HasDataChanged on the
			// copy return true.
			copy.EntityState = this.EntityState;
			// Events are switched back on, so the copy raises column events like any other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion
	
		#region Clone Methods
		/// <summary>
		/// Returns a Clone of this instance.
		/// The Clone method guarantees to return a completely isolated "deep" copy of the instance so that no shared 
		/// references will exist between the cloned instance and the original instance.
		/// </summary>
		/// <returns>Returns a copy of this class.</returns>
		public virtual Formacion Copy()
		{
			// Starts a fresh copy run with its own identity map.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a Clone of this instance.
		/// The Clone method guarantees to return a completely isolated "deep" copy of the instance so that no shared 
		/// references will exist between the cloned instance and the original instance.
		/// </summary>
		/// <returns>Returns a copy of this class.</returns>
		public object Clone()
		{
			// ICloneable entry point; it gives the same result as Copy().
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a Clone of this instance.
		/// The Clone method guarantees to return a completely isolated "deep" copy of the instance so that no shared 
		/// references will exist between the cloned instance and the original instance.
		/// </summary>
		/// <param name="existingCopies">A IDictionary of existing instances that may act as a cache.</param> 
		/// <returns>Returns a copy of this class.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Used by MakeCopyOf when this entity is reached while another object is being copied,
			// so the caller's identity map is shared.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Static Method: copies the top level properties of the Source to a new instance of the Source object.
		/// Child Collections and/or Child Properties are Not Copied.
		/// </summary>
		/// <param name="x">Copies the top level properties of this instance.</param>
		/// <returns>Returns a copy of the passed in instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null stays null. Anything else must be ICloneable or a NotSupportedException is
			// thrown, and how deep the copy goes depends on that object's own Clone.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				ICloneable cloneable = (ICloneable)x;
				return cloneable.Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Static Method: copies the top level properties of the Source to a new instance of the Source object.
		/// Child Collections and/or Child Properties are Not Copied.
		/// </summary>
		/// <param name="x">Copies the top level properties of this instance.</param>
		/// <param name="existingCopies">A IDictionary of existing instances that may act as a cache.</param> 
		/// <returns>Returns a copy of the passed in instance.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is tried before ICloneable so that objects able to share the identity
			// map receive it. Plain ICloneable objects are cloned without the map, and anything
			// else throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				ICloneableEx cloneable = (ICloneableEx)x;
				return cloneable.Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				ICloneable cloneable = (ICloneable)x;
				return cloneable.Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        #region Deep Copy Methods

        /// <summary>
        /// A Deep copy of this instance graph.
        /// </summary>
        /// <returns>A deep copy of this Entity.</returns>
		public virtual Formacion DeepCopy()
		{
			// Hands the whole graph copy to EntityHelper.Clone instead of the Copy path above.
			return EntityHelper.Clone<Formacion>(this as Formacion);
		}

        #endregion Deep Copy Methods
        #endregion
		
		#region	Data Properties

		/// <summary>
		/// Cancels the object's changes and restores the original data.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit runs first, which closes any open edit session and removes a row that
			// binding added from its list. Whatever data it restored is then discarded here.
			entityData = null;
			// Without a snapshot, the entity falls back to default values in the Added state.
			if (_originalData != null)
			{ 
				// A clone rather than the snapshot itself, so later edits cannot alter
				// _originalData. EntityState comes back as it was when AcceptChanges took the
				// snapshot.
				entityData = _originalData.Clone() as FormacionEntityData;
			} 
			else 
			{ 
				// Just re-initialize everything
				entityData = new FormacionEntityData();				
			}
		}

		/// <summary>
		/// Accepts the object's changes and keeps the current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot taken below includes whatever state it
			// leaves behind.
			base.AcceptChanges();
			_originalData = null;
			// Cloned so that later edits to entityData leave the snapshot untouched. The clone
			// also copies related objects and loaded child lists.
			_originalData = entityData.Clone() as FormacionBase.FormacionEntityData;
		}
		
		/// <summary>
		/// 	Indicates whether the specified column value has changed.
		/// </summary>
		/// <param name="column">An enumeration value that indicates the column to check.</param>
		/// <returns>Returns a Boolean value.</returns>
		public bool IsPropertyChanged(FormacionColumn column)
		{
			// Before any AcceptChanges, every column is reported as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case FormacionColumn.IdFormacion:
					return !(entityData.IdFormacion == _originalData.IdFormacion);
				case FormacionColumn.Nombre:
					// Strings are compared by content, and null against the empty string counts as
					// changed.
					return entityData.Nombre != _originalData.Nombre;
				case FormacionColumn.IdAccionFormativa:
					return !(entityData.IdAccionFormativa == _originalData.IdAccionFormativa);
				case FormacionColumn.FechaInicio:
					// Dates need a HasValue check first. If only one side has a value the column
					// changed; if both have one, CompareTo on ticks decides; if neither has one,
					// it is unchanged.
					if (entityData.FechaInicio.HasValue == _originalData.FechaInicio.HasValue)
						return entityData.FechaInicio.HasValue
						? entityData.FechaInicio.Value.CompareTo(_originalData.FechaInicio.Value) != 0
						: false;
					return true;
				case FormacionColumn.FechaFin:
					if (entityData.FechaFin.HasValue == _originalData.FechaFin.HasValue)
						return entityData.FechaFin.HasValue
						? entityData.FechaFin.Value.CompareTo(_originalData.FechaFin.Value) != 0
						: false;
					return true;
				case FormacionColumn.IdEmpresaFormadora:
					return !(entityData.IdEmpresaFormadora == _originalData.IdEmpresaFormadora);
				case FormacionColumn.IdEmpleadoFormador:
					return entityData.IdEmpleadoFormador != _originalData.IdEmpleadoFormador;
				case FormacionColumn.IdResponsableFormacion:
					return entityData.IdResponsableFormacion != _originalData.IdResponsableFormacion;
				case FormacionColumn.IdResponsableEvaluacion:
					return entityData.IdResponsableEvaluacion != _originalData.IdResponsableEvaluacion;
				case FormacionColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case FormacionColumn.EstadoFormacion:
					return !(entityData.EstadoFormacion == _originalData.EstadoFormacion);
				case FormacionColumn.Duracion:
					// Lifted decimal equality, so 2.0 against 2.00 reports unchanged, while null
					// against any value reports changed.
					return !(entityData.Duracion == _originalData.Duracion);
				case FormacionColumn.IdEvaluacionFormacion:
					return !(entityData.IdEvaluacionFormacion == _originalData.IdEvaluacionFormacion);
				case FormacionColumn.ObservacionesEvaluacion:
					return entityData.ObservacionesEvaluacion != _originalData.ObservacionesEvaluacion;
				case FormacionColumn.MotivoFormacion:
					return !(entityData.MotivoFormacion == _originalData.MotivoFormacion);
				case FormacionColumn.IdTipoFormacion:
					return !(entityData.IdTipoFormacion == _originalData.IdTipoFormacion);
				case FormacionColumn.DescripcionFormacion:
					return entityData.DescripcionFormacion != _originalData.DescripcionFormacion;
				case FormacionColumn.FechaPlanificacion:
					if (entityData.FechaPlanificacion.HasValue == _originalData.FechaPlanificacion.HasValue)
						return entityData.FechaPlanificacion.HasValue
						? entityData.FechaPlanificacion.Value.CompareTo(_originalData.FechaPlanificacion.Value) != 0
						: false;
					return true;
				case FormacionColumn.ModalidadFormacion:
					return !(entityData.ModalidadFormacion == _originalData.ModalidadFormacion);
				case FormacionColumn.Bonificado:
					return !(entityData.Bonificado == _originalData.Bonificado);
				case FormacionColumn.CosteFormacion:
					return entityData.CosteFormacion != _originalData.CosteFormacion;
				case FormacionColumn.ObjetivoFormacion:
					return entityData.ObjetivoFormacion != _originalData.ObjetivoFormacion;
				case FormacionColumn.ContenidoFormacion:
					return entityData.ContenidoFormacion != _originalData.ContenidoFormacion;
				case FormacionColumn.TipoModalidadFormacion:
					return !(entityData.TipoModalidadFormacion == _originalData.TipoModalidadFormacion);
			}
			// Reached only for a column value outside the cases above, which is reported as
			// unchanged.
			return false;
		}
		
		///<summary>
		/// Indicates whether the current data is different then the original data obtained form the database.
		///</summary>
        ///<value><c>true</c> if this instance has data changed; otherwise, <c>false</c>.</value>
		///<returns>Returns a Boolean value.</returns>
		public bool HasDataChanged()
		{
			// create a boolean variable and set to false
			bool isChanged = false;
			// Same rule as IsPropertyChanged: with no snapshot the entity counts as changed.
			if (_originalData == null)
				return true;
			// Every column is checked even after a difference is found; the OR keeps any earlier
			// true.
			isChanged |= !(entityData.IdFormacion == _originalData.IdFormacion);
			isChanged |= entityData.Nombre != _originalData.Nombre;
			isChanged |= !(entityData.IdAccionFormativa == _originalData.IdAccionFormativa);
			// A HasValue mismatch sets true directly. Assigning gives the same result as OR here,
			// because the result can only go from false to true.
			if (entityData.FechaInicio.HasValue == _originalData.FechaInicio.HasValue)
			{
				isChanged |= entityData.FechaInicio.HasValue ? entityData.FechaInicio.Value.CompareTo(_originalData.FechaInicio.Value) != 0 : false;
			}
			else
				isChanged = true;
			if (entityData.FechaFin.HasValue == _originalData.FechaFin.HasValue)
			{
				isChanged |= entityData.FechaFin.HasValue ? entityData.FechaFin.Value.CompareTo(_originalData.FechaFin.Value) != 0 : false;
			}
			else
				isChanged = true;
			isChanged |= !(entityData.IdEmpresaFormadora == _originalData.IdEmpresaFormadora);
			isChanged |= entityData.IdEmpleadoFormador != _originalData.IdEmpleadoFormador;
			isChanged |= entityData.IdResponsableFormacion != _originalData.IdResponsableFormacion;
			isChanged |= entityData.IdResponsableEvaluacion != _originalData.IdResponsableEvaluacion;
			isChanged |= entityData.Observaciones != _originalData.Observaciones;
			isChanged |= !(entityData.EstadoFormacion == _originalData.EstadoFormacion);
			isChanged |= !(entityData.Duracion == _originalData.Duracion);
			isChanged |= !(entityData.IdEvaluacionFormacion == _originalData.IdEvaluacionFormacion);
			isChanged |= entityData.ObservacionesEvaluacion != _originalData.ObservacionesEvaluacion;
			isChanged |= !(entityData.MotivoFormacion == _originalData.MotivoFormacion);
			isChanged |= !(entityData.IdTipoFormacion == _originalData.IdTipoFormacion);
			isChanged |= entityData.DescripcionFormacion != _originalData.DescripcionFormacion;
			if (entityData.FechaPlanificacion.HasValue == _originalData.FechaPlanificacion.HasValue)
			{
				isChanged |= entityData.FechaPlanificacion.HasValue ? entityData.FechaPlanificacion.Value.CompareTo(_originalData.FechaPlanificacion.Value) != 0 : false;
			}
			else
				isChanged = true;
			isChanged |= !(entityData.ModalidadFormacion == _originalData.ModalidadFormacion);
			isChanged |= !(entityData.Bonificado == _originalData.Bonificado);
			isChanged |= entityData.CosteFormacion != _originalData.CosteFormacion;
			isChanged |= entityData.ObjetivoFormacion != _originalData.ObjetivoFormacion;
			isChanged |= entityData.ContenidoFormacion != _originalData.ContenidoFormacion;
			isChanged |= !(entityData.TipoModalidadFormacion == _originalData.TipoModalidadFormacion);
			// True as soon as any single column differs, for example when only CosteFormacion has
			// gone from 0 to 100 since AcceptChanges.
			return isChanged;
		}
		#endregion

		#region GetOriginalEntity()
		
		/// <summary>
		/// A "deep" copy of all the properties of the <see cref="Obvobex.Altrix.Model.Formacion"/> object.
		/// This permits to see what the original entity was like.
		/// </summary>
		/// <returns>A Formacion object filled with the original data</returns>
		public Formacion GetOriginalEntity()
		{
			// With a snapshot, the original is rebuilt from its column values alone. The result is
			// a new Added entity with no related objects, no child lists and OriginalIdFormacion
			// at 0. Without a snapshot, a full copy of the current entity is returned instead.
			if (_originalData != null) 
				return Obvobex.Altrix.Model.Formacion.CreateFormacion(_originalData.IdFormacion, _originalData.Nombre, _originalData.IdAccionFormativa, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdEmpresaFormadora, _originalData.IdEmpleadoFormador, _originalData.IdResponsableFormacion, _originalData.IdResponsableEvaluacion, _originalData.Observaciones, _originalData.EstadoFormacion, _originalData.Duracion, _originalData.IdEvaluacionFormacion, _originalData.ObservacionesEvaluacion, _originalData.MotivoFormacion, _originalData.IdTipoFormacion, _originalData.DescripcionFormacion, _originalData.FechaPlanificacion, _originalData.ModalidadFormacion, _originalData.Bonificado, _originalData.CosteFormacion, _originalData.ObjetivoFormacion, _originalData.ContenidoFormacion, _originalData.TipoModalidadFormacion);
			else
				return (Formacion)this.Clone(); 
		}
		#endregion

		#region Comparison methods
		
		/// <summary>
		/// Returns true if the values in Object1 are equal to those in the current instance.
		/// </summary>
		/// <param name="Object1">The Object to compare.</param>
		/// <returns>True if all values in Object1 are equal to those in the current instance.</returns>
		public override bool Equals(object Object1)
		{
			
			// DBNull is rejected explicitly. Any FormacionBase, including another subclass, is
			// compared by column values, not by reference or type.
			if (Object1 !=null && Object1 != DBNull.Value && Object1 is FormacionBase)
			{
				// See if all the properties are equal.
				return Obvobex.Altrix.Model.FormacionBase.ValueEquals(this, (FormacionBase)Object1);
			}
			else
			{
				return false;
			}
		}
	
        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>Returns the Hash code for the object.</returns>
		public override int GetHashCode()
		{
			// XOR of the per-column hashes, where nullable and string columns hash their string
			// form and null hashes as the empty string. Int32 hashes are the value itself, so
			// equal ints cancel: EstadoFormacion 3 and MotivoFormacion 3 contribute 3 ^ 3 = 0. The
			// hash follows the values, so it changes whenever a column does.
			return
				this.IdFormacion.GetHashCode()^
				(this.Nombre == null ? String.Empty : this.Nombre.ToString()).GetHashCode()^
				(!this.IdAccionFormativa.HasValue ? String.Empty : this.IdAccionFormativa.ToString()).GetHashCode()^
				(!this.FechaInicio.HasValue ? String.Empty : this.FechaInicio.ToString()).GetHashCode()^
				(!this.FechaFin.HasValue ? String.Empty : this.FechaFin.ToString()).GetHashCode()^
				(!this.IdEmpresaFormadora.HasValue ? String.Empty : this.IdEmpresaFormadora.ToString()).GetHashCode()^
				(this.IdEmpleadoFormador == null ? String.Empty : this.IdEmpleadoFormador.ToString()).GetHashCode()^
				(this.IdResponsableFormacion == null ? String.Empty : this.IdResponsableFormacion.ToString()).GetHashCode()^
				(this.IdResponsableEvaluacion == null ? String.Empty : this.IdResponsableEvaluacion.ToString()).GetHashCode()^
				(this.Observaciones == null ? String.Empty : this.Observaciones.ToString()).GetHashCode()^
				this.EstadoFormacion.GetHashCode()^
				(!this.Duracion.HasValue ? String.Empty : this.Duracion.ToString()).GetHashCode()^
				(!this.IdEvaluacionFormacion.HasValue ? String.Empty : this.IdEvaluacionFormacion.ToString()).GetHashCode()^
				(this.ObservacionesEvaluacion == null ? String.Empty : this.ObservacionesEvaluacion.ToString()).GetHashCode()^
				this.MotivoFormacion.GetHashCode()^
				(!this.IdTipoFormacion.HasValue ? String.Empty : this.IdTipoFormacion.ToString()).GetHashCode()^
				(this.DescripcionFormacion == null ? String.Empty : this.DescripcionFormacion.ToString()).GetHashCode()^
				(!this.FechaPlanificacion.HasValue ? String.Empty : this.FechaPlanificacion.ToString()).GetHashCode()^
				this.ModalidadFormacion.GetHashCode()^
				this.Bonificado.GetHashCode()^
				this.CosteFormacion.GetHashCode()^
				(this.ObjetivoFormacion == null ? String.Empty : this.ObjetivoFormacion.ToString()).GetHashCode()^
				(this.ContenidoFormacion == null ? String.Empty : this.ContenidoFormacion.ToString()).GetHashCode()^
				(!this.TipoModalidadFormacion.HasValue ? String.Empty : this.TipoModalidadFormacion.ToString()).GetHashCode();
		}
	
		/// <summary>
		/// Returns true if the values in the current instance are equal to the supplied formacion.
		/// </summary>
		/// <param name="toObject">The Object to compare to.</param>
		/// <returns>True if the values in the current instance are equal to the supplied Object.</returns>
		public virtual bool Equals(FormacionBase toObject)
		{
			// Returns false for null, although ValueEquals itself treats two nulls as equal.
			if (toObject == null)
			{
				return false;
			}
			return Obvobex.Altrix.Model.FormacionBase.ValueEquals(this, toObject);
		}
	
		/// <summary>
		/// Returns true if Object1's values are equal to Object2's.
		/// </summary>
		/// <param name="Object1">The first Object to compare.</param>
		/// <param name="Object2">The second Object to compare.</param>
		/// <returns>True if all values in Object1 are equal to those in Object2.</returns>
		public static bool ValueEquals(FormacionBase Object1, FormacionBase Object2)
		{
			// Both null counts as equal. Exactly one null is unequal, which the XOR below detects.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			// Every column is compared even after a mismatch; the flag only goes from true to
			// false. Related objects, child lists and EntityState take no part.
			bool equal = true;
			if (Object1.IdFormacion != Object2.IdFormacion) equal = false;	
			// When both sides are non-null the strings are compared by content, and when both are
			// null the column matches. Only null against a value fails.
			if ((Object1.Nombre != null) && (Object2.Nombre != null))
			{
				if (Object1.Nombre != Object2.Nombre) equal = false;
			}
			else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
			{
				equal = false;
			}
			if (Object1.IdAccionFormativa != null && Object2.IdAccionFormativa != null)
			{
				if (Object1.IdAccionFormativa != Object2.IdAccionFormativa) equal = false;
			}
			else if ((Object1.IdAccionFormativa == null) ^ (Object2.IdAccionFormativa == null))
			{
				equal = false;
			}
			if (Object1.FechaInicio != null && Object2.FechaInicio != null)
			{
				// CompareTo looks at ticks only, so the DateTimeKind of the two dates plays no
				// part.
				if (Object1.FechaInicio.Value.CompareTo(Object2.FechaInicio.Value) != 0)	equal = false;
			}
			else if ((Object1.FechaInicio == null) ^ (Object2.FechaInicio == null))
			{
				equal = false;
			}
			if (Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if (Object1.FechaFin.Value.CompareTo(Object2.FechaFin.Value) != 0)	equal = false;
			}
			else if ((Object1.FechaFin == null) ^ (Object2.FechaFin == null))
			{
				equal = false;
			}
			if (Object1.IdEmpresaFormadora != null && Object2.IdEmpresaFormadora != null)
			{
				if (Object1.IdEmpresaFormadora != Object2.IdEmpresaFormadora) equal = false;
			}
			else if ((Object1.IdEmpresaFormadora == null) ^ (Object2.IdEmpresaFormadora == null))
			{
				equal = false;
			}
			if (Object1.IdEmpleadoFormador != null && Object2.IdEmpleadoFormador != null)
			{
				if (Object1.IdEmpleadoFormador != Object2.IdEmpleadoFormador) equal = false;
			}
			else if ((Object1.IdEmpleadoFormador == null) ^ (Object2.IdEmpleadoFormador == null))
			{
				equal = false;
			}
			if (Object1.IdResponsableFormacion != null && Object2.IdResponsableFormacion != null)
			{
				if (Object1.IdResponsableFormacion != Object2.IdResponsableFormacion) equal = false;
			}
			else if ((Object1.IdResponsableFormacion == null) ^ (Object2.IdResponsableFormacion == null))
			{
				equal = false;
			}
			if (Object1.IdResponsableEvaluacion != null && Object2.IdResponsableEvaluacion != null)
			{
				if (Object1.IdResponsableEvaluacion != Object2.IdResponsableEvaluacion) equal = false;
			}
			else if ((Object1.IdResponsableEvaluacion == null) ^ (Object2.IdResponsableEvaluacion == null))
			{
				equal = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) equal = false;
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				equal = false;
			}
			if (Object1.EstadoFormacion != Object2.EstadoFormacion) equal = false;	
			if (Object1.Duracion != null && Object2.Duracion != null)
			{
				if (Object1.Duracion != Object2.Duracion) equal = false;
			}
			else if ((Object1.Duracion == null) ^ (Object2.Duracion == null))
			{
				equal = false;
			}
			if (Object1.IdEvaluacionFormacion != null && Object2.IdEvaluacionFormacion != null)
			{
				if (Object1.IdEvaluacionFormacion != Object2.IdEvaluacionFormacion) equal = false;
			}
			else if ((Object1.IdEvaluacionFormacion == null) ^ (Object2.IdEvaluacionFormacion == null))
			{
				equal = false;
			}
			if (Object1.ObservacionesEvaluacion != null && Object2.ObservacionesEvaluacion != null)
			{
				if (Object1.ObservacionesEvaluacion != Object2.ObservacionesEvaluacion) equal = false;
			}
			else if ((Object1.ObservacionesEvaluacion == null) ^ (Object2.ObservacionesEvaluacion == null))
			{
				equal = false;
			}
			if (Object1.MotivoFormacion != Object2.MotivoFormacion) equal = false;	
			if (Object1.IdTipoFormacion != null && Object2.IdTipoFormacion != null)
			{
				if (Object1.IdTipoFormacion != Object2.IdTipoFormacion) equal = false;
			}
			else if ((Object1.IdTipoFormacion == null) ^ (Object2.IdTipoFormacion == null))
			{
				equal = false;
			}
			if (Object1.DescripcionFormacion != null && Object2.DescripcionFormacion != null)
			{
				if (Object1.DescripcionFormacion != Object2.DescripcionFormacion) equal = false;
			}
			else if ((Object1.DescripcionFormacion == null) ^ (Object2.DescripcionFormacion == null))
			{
				equal = false;
			}
			if (Object1.FechaPlanificacion != null && Object2.FechaPlanificacion != null)
			{
				if (Object1.FechaPlanificacion.Value.CompareTo(Object2.FechaPlanificacion.Value) != 0)	equal = false;
			}
			else if ((Object1.FechaPlanificacion == null) ^ (Object2.FechaPlanificacion == null))
			{
				equal = false;
			}
			if (Object1.ModalidadFormacion != Object2.ModalidadFormacion) equal = false;	
			if (Object1.Bonificado != Object2.Bonificado) equal = false;	
			// Decimal comparison ignores scale, so 10 and 10.00 match.
			if (Object1.CosteFormacion != Object2.CosteFormacion) equal = false;	
			if (Object1.ObjetivoFormacion != null && Object2.ObjetivoFormacion != null)
			{
				if (Object1.ObjetivoFormacion != Object2.ObjetivoFormacion) equal = false;
			}
			else if ((Object1.ObjetivoFormacion == null) ^ (Object2.ObjetivoFormacion == null))
			{
				equal = false;
			}
			if (Object1.ContenidoFormacion != null && Object2.ContenidoFormacion != null)
			{
				if (Object1.ContenidoFormacion != Object2.ContenidoFormacion) equal = false;
			}
			else if ((Object1.ContenidoFormacion == null) ^ (Object2.ContenidoFormacion == null))
			{
				equal = false;
			}
			if (Object1.TipoModalidadFormacion != null && Object2.TipoModalidadFormacion != null)
			{
				if (Object1.TipoModalidadFormacion != Object2.TipoModalidadFormacion) equal = false;
			}
			else if ((Object1.TipoModalidadFormacion == null) ^ (Object2.TipoModalidadFormacion == null))
			{
				equal = false;
			}
			return equal;
		}
		#endregion

		#region Implementation of IComponent
			
		/// <summary>
		/// Stored for IComponent; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		
		///<summary>
		/// Gets or sets the site of the component.
		///</summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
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
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose()
		///  method.
        ///  
        /// <note type="caution">When inheriting from this class, be sure to call the base class's Dispose method
        /// when you override the <see cref="Dispose(bool)" qref="Dispose"/> method.</note>
        /// </summary>
        [field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			this.parentCollection = null;
			
			// Subclasses that override Dispose(bool) need to call this base version, or Disposed
			// will not fire.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        ///<param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
	   {
            // Disposed is raised only on the explicit path, where disposing is true.
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
	   }
		#endregion		
		
		#region EntityId

		[XmlIgnore]
		public virtual FormacionKey EntityId 
		{
			get
			{
			     // Created on first read and bound to this entity through the constructor
			     // argument.
			     if( _entityId == null )
			     {
				    _entityId = new FormacionKey(this);
			     }
			     return _entityId;
			}
			set
			{
				// A supplied key is pointed at this entity before it is stored. Assigning null
				// leaves the next read to build a fresh key.
				if( value != null )
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		#endregion
		
		/// <summary>
		/// The tracking state is kept inside entityData rather than on the entity, so replacing the
		/// data object replaces the state with it.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the text Formacion, a bar and the current IdFormacion, for example
				// Formacion|42 for id 42. Later IdFormacion changes do not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Formacion")
						.Append("|").Append( this.IdFormacion.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set 
			{
				// Null assignments are ignored, so this setter cannot clear the cached key.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#region ToString Method

		///<summary>
		///  Returns a <see cref="System.String" /> that represents the current <see cref="System.Object" />
		///  formatted in Row.Table.Valu pairs
		///</summary>
		///<returns>A <see cref="System.String" /> that represents the current <see cref="System.Object" />.</returns>
		public override string ToString()
		{
			// Index 25 is the runtime type name that opens the text, and 24 is the newline placed
			// before each field and at the end. Id 5 therefore gives the type name, then a line "-
			// IdFormacion: 5", and so on. Invariant culture applies only to the values passed in
			// raw (the int columns, Bonificado and CosteFormacion); columns turned into strings
			// with ToString() first use the current culture.
			return string.Format
			(
				CultureInfo.InvariantCulture,
				"{25}" +
				"{24}- IdFormacion: {0}" +
				"{24}- Nombre: {1}" +
				"{24}- IdAccionFormativa: {2}" +
				"{24}- FechaInicio: {3}" +
				"{24}- FechaFin: {4}" +
				"{24}- IdEmpresaFormadora: {5}" +
				"{24}- IdEmpleadoFormador: {6}" +
				"{24}- IdResponsableFormacion: {7}" +
				"{24}- IdResponsableEvaluacion: {8}" +
				"{24}- Observaciones: {9}" +
				"{24}- EstadoFormacion: {10}" +
				"{24}- Duracion: {11}" +
				"{24}- IdEvaluacionFormacion: {12}" +
				"{24}- ObservacionesEvaluacion: {13}" +
				"{24}- MotivoFormacion: {14}" +
				"{24}- IdTipoFormacion: {15}" +
				"{24}- DescripcionFormacion: {16}" +
				"{24}- FechaPlanificacion: {17}" +
				"{24}- ModalidadFormacion: {18}" +
				"{24}- Bonificado: {19}" +
				"{24}- CosteFormacion: {20}" +
				"{24}- ObjetivoFormacion: {21}" +
				"{24}- ContenidoFormacion: {22}" +
				"{24}- TipoModalidadFormacion: {23}" +
				"{24}",
				this.IdFormacion,
				this.Nombre == null ? String.Empty : this.Nombre.ToString(),
				!this.IdAccionFormativa.HasValue ? String.Empty : this.IdAccionFormativa.ToString(),
				!this.FechaInicio.HasValue ? String.Empty : this.FechaInicio.ToString(),
				!this.FechaFin.HasValue ? String.Empty : this.FechaFin.ToString(),
				!this.IdEmpresaFormadora.HasValue ? String.Empty : this.IdEmpresaFormadora.ToString(),
				this.IdEmpleadoFormador == null ? String.Empty : this.IdEmpleadoFormador.ToString(),
				this.IdResponsableFormacion == null ? String.Empty : this.IdResponsableFormacion.ToString(),
				this.IdResponsableEvaluacion == null ? String.Empty : this.IdResponsableEvaluacion.ToString(),
				this.Observaciones == null ? String.Empty : this.Observaciones.ToString(),
				this.EstadoFormacion,
				!this.Duracion.HasValue ? String.Empty : this.Duracion.ToString(),
				!this.IdEvaluacionFormacion.HasValue ? String.Empty : this.IdEvaluacionFormacion.ToString(),
				this.ObservacionesEvaluacion == null ? String.Empty : this.ObservacionesEvaluacion.ToString(),
				this.MotivoFormacion,
				!this.IdTipoFormacion.HasValue ? String.Empty : this.IdTipoFormacion.ToString(),
				this.DescripcionFormacion == null ? String.Empty : this.DescripcionFormacion.ToString(),
				!this.FechaPlanificacion.HasValue ? String.Empty : this.FechaPlanificacion.ToString(),
				this.ModalidadFormacion,
				this.Bonificado,
				this.CosteFormacion,
				this.ObjetivoFormacion == null ? String.Empty : this.ObjetivoFormacion.ToString(),
				this.ContenidoFormacion == null ? String.Empty : this.ContenidoFormacion.ToString(),
				!this.TipoModalidadFormacion.HasValue ? String.Empty : this.TipoModalidadFormacion.ToString(),
				Environment.NewLine, 
				GetType()
			);
		}
		#endregion
		
		#region OnChanged Methods
	
		/// <summary>
        /// Method called when the specified column value is changing.
		/// </summary>
		/// <param name="column">An enumeration value that indicates the column to check.</param>
		public virtual void OnColumnChanging(FormacionColumn column)
		{
			// Without a value argument, handlers receive null as the value in the event args.
			OnColumnChanging(column, null);
		}
	
		/// <summary>
        /// Method called when the specified column value has changed.
		/// </summary>
		/// <param name="column">An enumeration value that indicates the column to check.</param>
		public virtual void OnColumnChanged(FormacionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Method called when the column is changing.
		/// </summary>
		/// <param name="column">An enumeration value that indicates the column to check.</param>
		/// <param name="value">An object that contains the column's value.</param>
		public virtual void OnColumnChanging(FormacionColumn column, object value)
		{
			// SuppressEntityEvents silences this event; Copy relies on that while filling its
			// copy.
			if(!SuppressEntityEvents)
			{
				FormacionEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new FormacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
        /// Method called when the column has subscribed event handlers.
		/// </summary>
		/// <param name="column">An enumeration value that indicates the column to check.</param>
		/// <param name="value">An object that contains the column's value.</param>
		public virtual void OnColumnChanged(FormacionColumn column, object value)
		{
			// OnEntityChanged sits inside the suppression check, so suppressed changes also skip
			// the parent-list notification.
			if(!SuppressEntityEvents)
			{
				FormacionEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new FormacionEventArgs(column, value));
				}
			
				OnEntityChanged();
			}
		}
		#endregion
		#region IFormacion Members

		/// <summary>
		/// Represents the original version of the object.
		/// </summary>
		[Browsable(false)]
		public FormacionEntityData OriginalData
		{
			// Returns the live snapshot, not a copy. Its fields are public, so a caller writing to
			// it changes what the change checks compare against.
			get { return this._originalData; }
		}

		/// <summary>
		/// Indicates if this object represents a virtual row.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion

		#region Nested type: FormacionEntityData

		/// <summary>
		/// Plain holder for one version of the row. The entity keeps up to three instances at once
		/// (current, edit backup and accepted snapshot), and all copying between them goes through
		/// the two Clone methods below.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class FormacionEntityData : System.ICloneable, ICloneableEx
		{
			#region Public Primitive Properties
		
            ///<summary>
            /// Nombre.
            ///</summary>
            public System.String Nombre = null;

            ///<summary>
            /// IdAccionFormativa.
            ///</summary>
            public System.Nullable<System.Int32> IdAccionFormativa = null;

            ///<summary>
            /// FechaInicio.
            ///</summary>
            public System.Nullable<System.DateTime> FechaInicio = null;

            ///<summary>
            /// FechaFin.
            ///</summary>
            public System.Nullable<System.DateTime> FechaFin = null;

            ///<summary>
            /// IdEmpresaFormadora.
            ///</summary>
            public System.Nullable<System.Int64> IdEmpresaFormadora = null;

            ///<summary>
            /// IdEmpleadoFormador.
            ///</summary>
            public System.String IdEmpleadoFormador = null;

            ///<summary>
            /// IdResponsableFormacion.
            ///</summary>
            public System.String IdResponsableFormacion = null;

            ///<summary>
            /// IdResponsableEvaluacion.
            ///</summary>
            public System.String IdResponsableEvaluacion = null;

            ///<summary>
            /// Observaciones.
            ///</summary>
            public System.String Observaciones = null;

            ///<summary>
            /// EstadoFormacion.
            ///</summary>
            public System.Int32 EstadoFormacion = (int)0;

            ///<summary>
            /// Duracion.
            ///</summary>
            public decimal? Duracion = null;

            ///<summary>
            /// IdEvaluacionFormacion.
            ///</summary>
            public System.Nullable<System.Int32> IdEvaluacionFormacion = null;

            ///<summary>
            /// ObservacionesEvaluacion.
            ///</summary>
            public System.String ObservacionesEvaluacion = null;

            ///<summary>
            /// MotivoFormacion.
            ///</summary>
            public System.Int32 MotivoFormacion = (int)0;

            ///<summary>
            /// IdTipoFormacion.
            ///</summary>
            public System.Nullable<System.Int32> IdTipoFormacion = null;

            ///<summary>
            /// DescripcionFormacion.
            ///</summary>
            public System.String DescripcionFormacion = null;

            ///<summary>
            /// FechaPlanificacion.
            ///</summary>
            public System.Nullable<System.DateTime> FechaPlanificacion = null;

            ///<summary>
            /// ModalidadFormacion.
            ///</summary>
            public System.Int32 ModalidadFormacion = (int)0;

            ///<summary>
            /// Bonificado.
            ///</summary>
            public System.Boolean Bonificado = false;

            ///<summary>
            /// CosteFormacion.
            ///</summary>
            public decimal CosteFormacion = 0;

            ///<summary>
            /// ObjetivoFormacion.
            ///</summary>
            public System.String ObjetivoFormacion = null;

            ///<summary>
            /// ContenidoFormacion.
            ///</summary>
            public System.String ContenidoFormacion = null;

            ///<summary>
            /// TipoModalidadFormacion.
            ///</summary>
            public System.Nullable<System.Int32> TipoModalidadFormacion = null;

			#endregion
			
			#region Public Complex Properties

			#region IdAccionFormativaSource	

			/// <summary>
			/// Backing fields for related objects default to null; only the child lists are created
			/// on demand.
			/// </summary>
			private AccionFormativa _idAccionFormativaSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual AccionFormativa IdAccionFormativaSource
			{
				get { return this._idAccionFormativaSource; }
				set { this._idAccionFormativaSource = value; }
			}

			#endregion
			
			
			#region IdEmpleadoFormadorSource	

			private Empleados _idEmpleadoFormadorSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Empleados IdEmpleadoFormadorSource
			{
				get { return this._idEmpleadoFormadorSource; }
				set { this._idEmpleadoFormadorSource = value; }
			}

			#endregion
			
			
			#region IdResponsableFormacionSource	

			private Empleados _idResponsableFormacionSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Empleados IdResponsableFormacionSource
			{
				get { return this._idResponsableFormacionSource; }
				set { this._idResponsableFormacionSource = value; }
			}

			#endregion
			
			
			#region IdResponsableEvaluacionSource	

			private Empleados _idResponsableEvaluacionSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Empleados IdResponsableEvaluacionSource
			{
				get { return this._idResponsableEvaluacionSource; }
				set { this._idResponsableEvaluacionSource = value; }
			}

			#endregion
			
			
			#region IdEmpresaFormadoraSource	

			private Empresas _idEmpresaFormadoraSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Empresas IdEmpresaFormadoraSource
			{
				get { return this._idEmpresaFormadoraSource; }
				set { this._idEmpresaFormadoraSource = value; }
			}

			#endregion
			
			
			#region IdEvaluacionFormacionSource	

			private TipoCalidad _idEvaluacionFormacionSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual TipoCalidad IdEvaluacionFormacionSource
			{
				get { return this._idEvaluacionFormacionSource; }
				set { this._idEvaluacionFormacionSource = value; }
			}

			#endregion
			
			
			#region IdTipoFormacionSource	

			private TipoFormacion _idTipoFormacionSource = null;
			
			///<summary>
			/// Parent object (property source).
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual TipoFormacion IdTipoFormacionSource
			{
				get { return this._idTipoFormacionSource; }
				set { this._idTipoFormacionSource = value; }
			}

			#endregion
			
			#region AsistenteFormacionCollection	

			/// <summary>
			/// Holds a list of <see cref="Obvobex.Altrix.Model.AsistenteFormacion"/> objects which share a many-to-one relationship with <see cref="Obvobex.Altrix.Model.Formacion"/>.
			/// </summary>
			public TList<AsistenteFormacion> AsistenteFormacionCollection
			{
				get
				{
					// Created on demand, so reading the property on a data object that never
					// loaded children still gives an empty list. The single-argument Clone checks
					// the field instead, so it does not create one.
					if( _asistenteFormacionIdFormacion == null )
					{
						_asistenteFormacionIdFormacion = new TList<AsistenteFormacion>();
					}
						
					return _asistenteFormacionIdFormacion;
				}
				set { _asistenteFormacionIdFormacion = value; }
			}
	
			#endregion
			
			#region AccionesFormativasCargoEmpleadoCollection	

			/// <summary>
			/// Holds a list of <see cref="Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado"/> objects which share a many-to-one relationship with <see cref="Obvobex.Altrix.Model.Formacion"/>.
			/// </summary>
			public TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
			{
				get
				{
					// Same on-demand creation as the list above.
					if( _accionesFormativasCargoEmpleadoIdFormacion == null )
					{
						_accionesFormativasCargoEmpleadoIdFormacion = new TList<AccionesFormativasCargoEmpleado>();
					}
						
					return _accionesFormativasCargoEmpleadoIdFormacion;
				}
				set { _accionesFormativasCargoEmpleadoIdFormacion = value; }
			}
	
			#endregion
			
			#endregion  Public Complex Properties
			
			#region Private Members

            /// <summary>
            /// The key column lives here with the other values. It has no initializer, so it starts
            /// at 0.
            /// </summary>
            public int IdFormacion;
			/// <summary>
			/// New data objects, and therefore new entities, start as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			///<summary>
			/// Original value of IdFormacion.
			///</summary>
			public int OriginalIdFormacion;
			
			private TList<AsistenteFormacion> _asistenteFormacionIdFormacion;
			private TList<AccionesFormativasCargoEmpleado> _accionesFormativasCargoEmpleadoIdFormacion;

			#endregion

			#region ICloneable Members
			
			///<summary>
			/// Deep copies this instance object graph.
			///</summary>
			/// <returns>Clone of this object.</returns>
			public object Clone()
			{
				// Fresh data object; its initial Added state is overwritten at the end with this
				// object's state.
				FormacionBase.FormacionEntityData _data = new FormacionBase.FormacionEntityData();
				
				// CLONE THIS OBJECTS DATA
									_data.IdFormacion = this.IdFormacion;
					// Values are copied directly. Strings are shared references, and strings are
					// immutable.
					_data.OriginalIdFormacion = this.OriginalIdFormacion;
					_data.Nombre = this.Nombre;
					_data.IdAccionFormativa = this.IdAccionFormativa;
					_data.FechaInicio = this.FechaInicio;
					_data.FechaFin = this.FechaFin;
					_data.IdEmpresaFormadora = this.IdEmpresaFormadora;
					_data.IdEmpleadoFormador = this.IdEmpleadoFormador;
					_data.IdResponsableFormacion = this.IdResponsableFormacion;
					_data.IdResponsableEvaluacion = this.IdResponsableEvaluacion;
					_data.Observaciones = this.Observaciones;
					_data.EstadoFormacion = this.EstadoFormacion;
					_data.Duracion = this.Duracion;
					_data.IdEvaluacionFormacion = this.IdEvaluacionFormacion;
					_data.ObservacionesEvaluacion = this.ObservacionesEvaluacion;
					_data.MotivoFormacion = this.MotivoFormacion;
					_data.IdTipoFormacion = this.IdTipoFormacion;
					_data.DescripcionFormacion = this.DescripcionFormacion;
					_data.FechaPlanificacion = this.FechaPlanificacion;
					_data.ModalidadFormacion = this.ModalidadFormacion;
					_data.Bonificado = this.Bonificado;
					_data.CosteFormacion = this.CosteFormacion;
					_data.ObjetivoFormacion = this.ObjetivoFormacion;
					_data.ContenidoFormacion = this.ContenidoFormacion;
					_data.TipoModalidadFormacion = this.TipoModalidadFormacion;
				// Related objects are cloned through ICloneable without an identity map. Two slots
				// holding the same Empleados therefore get two separate copies.
				if(this.IdAccionFormativaSource != null)
					_data.IdAccionFormativaSource = FormacionBase.MakeCopyOf(this.IdAccionFormativaSource) as AccionFormativa;

				if(this.IdEmpleadoFormadorSource != null)
					_data.IdEmpleadoFormadorSource = FormacionBase.MakeCopyOf(this.IdEmpleadoFormadorSource) as Empleados;

				if(this.IdResponsableFormacionSource != null)
					_data.IdResponsableFormacionSource = FormacionBase.MakeCopyOf(this.IdResponsableFormacionSource) as Empleados;

				if(this.IdResponsableEvaluacionSource != null)
					_data.IdResponsableEvaluacionSource = FormacionBase.MakeCopyOf(this.IdResponsableEvaluacionSource) as Empleados;

				if(this.IdEmpresaFormadoraSource != null)
					_data.IdEmpresaFormadoraSource = FormacionBase.MakeCopyOf(this.IdEmpresaFormadoraSource) as Empresas;

				if(this.IdEvaluacionFormacionSource != null)
					_data.IdEvaluacionFormacionSource = FormacionBase.MakeCopyOf(this.IdEvaluacionFormacionSource) as TipoCalidad;

				if(this.IdTipoFormacionSource != null)
					_data.IdTipoFormacionSource = FormacionBase.MakeCopyOf(this.IdTipoFormacionSource) as TipoFormacion;

				// Only a list that was actually created is copied. An untouched list stays null in
				// the clone and is created on demand later.
				if (this._asistenteFormacionIdFormacion != null)
					_data.AsistenteFormacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AsistenteFormacion>) FormacionBase.MakeCopyOf(this.AsistenteFormacionCollection);

				if (this._accionesFormativasCargoEmpleadoIdFormacion != null)
					_data.AccionesFormativasCargoEmpleadoCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado>) FormacionBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection);

				// State is copied last, replacing the Added default.
				_data.EntityState = this.EntityState;
				
				return _data;
			}

			///<summary>
			/// Deep copies this instance object graph.
			///</summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>Clone of this object.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map starts a new one, so this overload can also be called on its own.
				if (existingCopies == null) existingCopies = new Hashtable();
				FormacionBase.FormacionEntityData _data = new FormacionBase.FormacionEntityData();
				
				// CLONE THIS OBJECTS DATA
									_data.IdFormacion = this.IdFormacion;
					_data.OriginalIdFormacion = this.OriginalIdFormacion;
					_data.Nombre = this.Nombre;
					_data.IdAccionFormativa = this.IdAccionFormativa;
					_data.FechaInicio = this.FechaInicio;
					_data.FechaFin = this.FechaFin;
					_data.IdEmpresaFormadora = this.IdEmpresaFormadora;
					_data.IdEmpleadoFormador = this.IdEmpleadoFormador;
					_data.IdResponsableFormacion = this.IdResponsableFormacion;
					_data.IdResponsableEvaluacion = this.IdResponsableEvaluacion;
					_data.Observaciones = this.Observaciones;
					_data.EstadoFormacion = this.EstadoFormacion;
					_data.Duracion = this.Duracion;
					_data.IdEvaluacionFormacion = this.IdEvaluacionFormacion;
					_data.ObservacionesEvaluacion = this.ObservacionesEvaluacion;
					_data.MotivoFormacion = this.MotivoFormacion;
					_data.IdTipoFormacion = this.IdTipoFormacion;
					_data.DescripcionFormacion = this.DescripcionFormacion;
					_data.FechaPlanificacion = this.FechaPlanificacion;
					_data.ModalidadFormacion = this.ModalidadFormacion;
					_data.Bonificado = this.Bonificado;
					_data.CosteFormacion = this.CosteFormacion;
					_data.ObjetivoFormacion = this.ObjetivoFormacion;
					_data.ContenidoFormacion = this.ContenidoFormacion;
					_data.TipoModalidadFormacion = this.TipoModalidadFormacion;
				// Unlike the single-argument Clone, a related object already in the map is reused.
				// Two slots holding the same Empleados then share one copy.
				if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
					_data.IdAccionFormativaSource = existingCopies[this.IdAccionFormativaSource] as Obvobex.Altrix.Model.AccionFormativa;
				else
					_data.IdAccionFormativaSource = FormacionBase.MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as Obvobex.Altrix.Model.AccionFormativa;

				if (this.IdEmpleadoFormadorSource != null && existingCopies.Contains(this.IdEmpleadoFormadorSource))
					_data.IdEmpleadoFormadorSource = existingCopies[this.IdEmpleadoFormadorSource] as Obvobex.Altrix.Model.Empleados;
				else
					_data.IdEmpleadoFormadorSource = FormacionBase.MakeCopyOf(this.IdEmpleadoFormadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;

				if (this.IdResponsableFormacionSource != null && existingCopies.Contains(this.IdResponsableFormacionSource))
					_data.IdResponsableFormacionSource = existingCopies[this.IdResponsableFormacionSource] as Obvobex.Altrix.Model.Empleados;
				else
					_data.IdResponsableFormacionSource = FormacionBase.MakeCopyOf(this.IdResponsableFormacionSource, existingCopies) as Obvobex.Altrix.Model.Empleados;

				if (this.IdResponsableEvaluacionSource != null && existingCopies.Contains(this.IdResponsableEvaluacionSource))
					_data.IdResponsableEvaluacionSource = existingCopies[this.IdResponsableEvaluacionSource] as Obvobex.Altrix.Model.Empleados;
				else
					_data.IdResponsableEvaluacionSource = FormacionBase.MakeCopyOf(this.IdResponsableEvaluacionSource, existingCopies) as Obvobex.Altrix.Model.Empleados;

				if (this.IdEmpresaFormadoraSource != null && existingCopies.Contains(this.IdEmpresaFormadoraSource))
					_data.IdEmpresaFormadoraSource = existingCopies[this.IdEmpresaFormadoraSource] as Obvobex.Altrix.Model.Empresas;
				else
					_data.IdEmpresaFormadoraSource = FormacionBase.MakeCopyOf(this.IdEmpresaFormadoraSource, existingCopies) as Obvobex.Altrix.Model.Empresas;

				if (this.IdEvaluacionFormacionSource != null && existingCopies.Contains(this.IdEvaluacionFormacionSource))
					_data.IdEvaluacionFormacionSource = existingCopies[this.IdEvaluacionFormacionSource] as Obvobex.Altrix.Model.TipoCalidad;
				else
					_data.IdEvaluacionFormacionSource = FormacionBase.MakeCopyOf(this.IdEvaluacionFormacionSource, existingCopies) as Obvobex.Altrix.Model.TipoCalidad;

				if (this.IdTipoFormacionSource != null && existingCopies.Contains(this.IdTipoFormacionSource))
					_data.IdTipoFormacionSource = existingCopies[this.IdTipoFormacionSource] as Obvobex.Altrix.Model.TipoFormacion;
				else
					_data.IdTipoFormacionSource = FormacionBase.MakeCopyOf(this.IdTipoFormacionSource, existingCopies) as Obvobex.Altrix.Model.TipoFormacion;

				// Here the lists are read through the properties, so the source gets empty lists
				// created if none existed, and the clone always receives a list.
				_data.AsistenteFormacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AsistenteFormacion>) FormacionBase.MakeCopyOf(this.AsistenteFormacionCollection, existingCopies);
				_data.AccionesFormativasCargoEmpleadoCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado>) FormacionBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection, existingCopies);
				
				// State is copied last, as in the other overload.
				_data.EntityState = this.EntityState;
				
				return _data;
			}

			#endregion
			
			#region	TrackingState

			/// <summary>
			/// State of this version of the row, defaulting to Added; the entity's EntityState
			/// property reads and writes it here.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion TrackingState
		}
		#endregion
	}	
}
