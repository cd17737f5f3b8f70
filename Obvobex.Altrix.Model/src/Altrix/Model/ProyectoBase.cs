/*
 * Holds one project record's 28 column values in a nested data object and tracks edits to them for
 * data binding, change detection and copying. Each column setter skips equal values, raises
 * ColumnChanging with the old value, stores the new one, moves Unchanged to Changed, raises
 * ColumnChanged and then PropertyChanged. ColumnChanged also notifies the owning TList unless
 * events are suppressed or a binding edit is open. AcceptChanges saves a cloned snapshot that
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges read, while BeginEdit,
 * CancelEdit and EndEdit keep a separate backup. Equality, hashing and ToString use only the
 * scalar columns.
 */
using System;    
using System.Data;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Initial calss for Proyecto.
	/// </summary>
	/// <revisionHistory>
	///		<revision date="02/09/2015 10:33:53">
	///			first time generation
	///		</revision>
	/// </revisionHistory>
	[Serializable, CLSCompliant(true)]
	public abstract class ProyectoBase : EntityBase, IProyecto, IEntityId<ProyectoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
		#region Variable Declarations
		/// <summary>
		/// Current column values, related objects, child lists and EntityState all live in this one
		/// object. Replacing it, as CancelEdit and CancelChanges do, therefore rolls all of them
		/// back together, state included. Both constructors give it a fresh instance whose
		/// EntityState starts as Added.
		/// </summary>
		private ProyectoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until AcceptChanges first runs, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private ProyectoEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by IEditableObject.BeginEdit and put back by CancelEdit. It is
		/// null whenever no binding edit is open, since EndEdit and CancelEdit both clear it.
		/// </summary>
		private ProyectoEntityData backupData;
		/// <summary>
		/// Cached result of EntityTrackingKey; null means the key has not been built yet.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Owning list, set through ParentCollection. It is left out of serialization, so a
		/// deserialized entity has no list and OnEntityChanged and CancelEdit then do nothing with
		/// it. Dispose clears it as well.
		/// </summary>
		[NonSerialized]
		private TList<Proyecto> parentCollection;
		/// <summary>
		/// Key object created lazily by EntityId. The IdProyecto setter writes through it so the
		/// key follows the column.
		/// </summary>
		private ProyectoKey _entityId;
		/// <summary>
		/// True between BeginEdit and the matching EndEdit or CancelEdit. While it is set, a nested
		/// BeginEdit keeps the first backup and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		#endregion 

		#region Events

		/// <summary>
		/// Raised by OnCancelAddNew unless SuppressEntityEvents is set. The backing field is not
		/// serialized, so handlers are gone after deserialization.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Static, so one handler runs at the end of AddValidationRules for every ProyectoBase
		/// instance. It receives that instance as sender and inside the event arguments, which lets
		/// it add further rules to it.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
        /// <summary>
        /// Raised before a column is stored, carrying the column and its old value. It is not
        /// raised when the new value equals the old one or SuppressEntityEvents is set.
        /// </summary>
        [field:NonSerialized]
		public event ProyectoEventHandler ColumnChanging;
        /// <summary>
        /// Raised after a column is stored, carrying the column and its new value. OnColumnChanged
        /// also notifies the parent list from the same call.
        /// </summary>
        [field:NonSerialized]
		public event ProyectoEventHandler ColumnChanged;
		/// <summary>
		/// Signature of CancelAddNew; OnCancelAddNew always passes EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProyectoBase()
		{			
			// Fresh data holds the defaults declared in ProyectoEntityData, for example
			// EstadoProyecto 0, FechaInicio DateTime.MinValue and EntityState Added.
			entityData = new ProyectoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns every column through its public setter, so equality checks, column events and
		/// state rules all apply. Because the new data starts as Added, no setter here changes
		/// EntityState. A value equal to its default, such as _estadoProyecto 0, returns early
		/// without raising anything. The setters are virtual, so an override in a derived class
		/// runs here before that class's own constructor body.
		/// </summary>
		public ProyectoBase(string _idProyecto, string _proyecto, int _estadoProyecto, DateTime _fechaInicio, DateTime? _fechaFin, DateTime? _fechaLimite, string _idTipoProyecto, string _idResponsableProyecto, long _idSysObject, decimal? _porcentajeCompletado, string _observacionesProyecto, bool _esInversion, string _idCliente, int? _idCentroTrabajo, int? _idPrioridad, string _descripcionProyecto, decimal? _importeTotal, decimal? _factorComision, long? _idCalendario, int? _horasPresupuesto, decimal _porcentajeMargenProyecto, decimal _importeComision, int _tipoComision, string _idProveedor, string _idDepartamento, DateTime _fechaAlta, int? _idCentroCoste, bool _mostrarServiceDesk)
		{
			entityData = new ProyectoEntityData();
			backupData = null;

			// Setting IdProyecto also writes the key, and EntityId creates the key object on this
			// first use.
			this.IdProyecto = _idProyecto;
			this.Proyecto = _proyecto;
			this.EstadoProyecto = _estadoProyecto;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.FechaLimite = _fechaLimite;
			this.IdTipoProyecto = _idTipoProyecto;
			this.IdResponsableProyecto = _idResponsableProyecto;
			this.IdSysObject = _idSysObject;
			this.PorcentajeCompletado = _porcentajeCompletado;
			this.ObservacionesProyecto = _observacionesProyecto;
			this.EsInversion = _esInversion;
			this.IdCliente = _idCliente;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdPrioridad = _idPrioridad;
			this.DescripcionProyecto = _descripcionProyecto;
			this.ImporteTotal = _importeTotal;
			this.FactorComision = _factorComision;
			this.IdCalendario = _idCalendario;
			this.HorasPresupuesto = _horasPresupuesto;
			this.PorcentajeMargenProyecto = _porcentajeMargenProyecto;
			this.ImporteComision = _importeComision;
			this.TipoComision = _tipoComision;
			this.IdProveedor = _idProveedor;
			this.IdDepartamento = _idDepartamento;
			this.FechaAlta = _fechaAlta;
			this.IdCentroCoste = _idCentroCoste;
			this.MostrarServiceDesk = _mostrarServiceDesk;
		}

		/// <summary>
		/// Builds through the parameterless Proyecto constructor and then the same setters, in the
		/// same order as the constructor above, so equality checks and column events behave the
		/// same way. GetOriginalEntity uses this to rebuild an entity from the snapshot values.
		/// </summary>
		public static Proyecto CreateProyecto(string _idProyecto, string _proyecto, int _estadoProyecto, DateTime _fechaInicio, DateTime? _fechaFin, DateTime? _fechaLimite, string _idTipoProyecto, string _idResponsableProyecto, long _idSysObject, decimal? _porcentajeCompletado, string _observacionesProyecto, bool _esInversion, string _idCliente, int? _idCentroTrabajo, int? _idPrioridad, string _descripcionProyecto, decimal? _importeTotal, decimal? _factorComision, long? _idCalendario, int? _horasPresupuesto, decimal _porcentajeMargenProyecto, decimal _importeComision, int _tipoComision, string _idProveedor, string _idDepartamento, DateTime _fechaAlta, int? _idCentroCoste, bool _mostrarServiceDesk)
		{
			Proyecto newProyecto = new Proyecto();
			newProyecto.IdProyecto = _idProyecto;
			newProyecto.Proyecto = _proyecto;
			newProyecto.EstadoProyecto = _estadoProyecto;
			newProyecto.FechaInicio = _fechaInicio;
			newProyecto.FechaFin = _fechaFin;
			newProyecto.FechaLimite = _fechaLimite;
			newProyecto.IdTipoProyecto = _idTipoProyecto;
			newProyecto.IdResponsableProyecto = _idResponsableProyecto;
			newProyecto.IdSysObject = _idSysObject;
			newProyecto.PorcentajeCompletado = _porcentajeCompletado;
			newProyecto.ObservacionesProyecto = _observacionesProyecto;
			newProyecto.EsInversion = _esInversion;
			newProyecto.IdCliente = _idCliente;
			newProyecto.IdCentroTrabajo = _idCentroTrabajo;
			newProyecto.IdPrioridad = _idPrioridad;
			newProyecto.DescripcionProyecto = _descripcionProyecto;
			newProyecto.ImporteTotal = _importeTotal;
			newProyecto.FactorComision = _factorComision;
			newProyecto.IdCalendario = _idCalendario;
			newProyecto.HorasPresupuesto = _horasPresupuesto;
			newProyecto.PorcentajeMargenProyecto = _porcentajeMargenProyecto;
			newProyecto.ImporteComision = _importeComision;
			newProyecto.TipoComision = _tipoComision;
			newProyecto.IdProveedor = _idProveedor;
			newProyecto.IdDepartamento = _idDepartamento;
			newProyecto.FechaAlta = _fechaAlta;
			newProyecto.IdCentroCoste = _idCentroCoste;
			newProyecto.MostrarServiceDesk = _mostrarServiceDesk;
			return newProyecto;
		}
		#endregion 
		
		#region Properties	
	
		/// <summary>
		/// Key column. Besides the usual setter steps it copies the value into EntityId, so the key
		/// object matches IdProyecto after every change. It does not touch OriginalIdProyecto or
		/// the cached EntityTrackingKey.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			set
			{
				// String == compares contents ordinally and treats two nulls as equal. Assigning
				// the same text again, or null over null, therefore raises nothing and leaves
				// EntityState alone.
				if (entityData.IdProyecto == value)
					return;
					
				// ColumnChanging gets the old value, read before the assignment below. Moving this
				// call after the assignment would hand handlers the new value instead.
				OnColumnChanging(ProyectoColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				EntityId.IdProyecto = value;
				// Only Unchanged moves to Changed. Added and any other state stay as they are, so
				// a new record still counts as Added after edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged reads the stored value, so handlers see the new one. The same call
				// then notifies the parent list.
				OnColumnChanged(ProyectoColumn.IdProyecto, entityData.IdProyecto);	
				// The text passed must match the property name so bound controls refresh the right
				// field.
				OnPropertyChanged("IdProyecto");
			}
		}
		
		/// <summary>
		/// Plain pass-through with no events, no state change and no equality check. Within this
		/// class only Copy and the two ProyectoEntityData clones set it, by carrying the value
		/// over.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdProyecto
		{
			get { return entityData.OriginalIdProyecto; }
			set { entityData.OriginalIdProyecto = value; }
		}
		
		/// <summary>
		/// Same setter steps as IdProyecto, without the key update. AddValidationRules limits it to
		/// 150 characters.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string Proyecto
		{
			get { return entityData.Proyecto; }
			set
			{
				if (entityData.Proyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.Proyecto, entityData.Proyecto);
				entityData.Proyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.Proyecto, entityData.Proyecto);	
				OnPropertyChanged("Proyecto");
			}
		}
	
		/// <summary>
		/// Value-type column compared with ==, so assigning the current number does nothing. The
		/// default is 0.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int EstadoProyecto
		{
			get { return entityData.EstadoProyecto; }
			set
			{
				if (entityData.EstadoProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.EstadoProyecto, entityData.EstadoProyecto);
				entityData.EstadoProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.EstadoProyecto, entityData.EstadoProyecto);	
				OnPropertyChanged("EstadoProyecto");
			}
		}
	
		/// <summary>
		/// DateTime == compares ticks only, so the same instant with a different Kind counts as
		/// equal and raises nothing. The default is DateTime.MinValue.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual DateTime FechaInicio
		{
			get { return entityData.FechaInicio; }
			set
			{
				if (entityData.FechaInicio == value)
					return;
					
				OnColumnChanging(ProyectoColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.FechaInicio, entityData.FechaInicio);	
				OnPropertyChanged("FechaInicio");
			}
		}
	
		/// <summary>
		/// Nullable.Equals treats two nulls as equal and a null against a value as different.
		/// Clearing an unset date therefore does nothing, while clearing a set one raises the full
		/// set of events.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual DateTime? FechaFin
		{
			get { return entityData.FechaFin; }
			set
			{
				if (Nullable.Equals(entityData.FechaFin, value))
					return;
					
				OnColumnChanging(ProyectoColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.FechaFin, entityData.FechaFin);	
				OnPropertyChanged("FechaFin");
			}
		}
	
		/// <summary>
		/// Same nullable handling as FechaFin.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual DateTime? FechaLimite
		{
			get { return entityData.FechaLimite; }
			set
			{
				if (Nullable.Equals(entityData.FechaLimite, value))
					return;
					
				OnColumnChanging(ProyectoColumn.FechaLimite, entityData.FechaLimite);
				entityData.FechaLimite = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.FechaLimite, entityData.FechaLimite);	
				OnPropertyChanged("FechaLimite");
			}
		}
		
		/// <summary>
		/// AddValidationRules caps this at 15 characters. Setting it does not update
		/// IdTipoProyectoSource, which is kept separately.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdTipoProyecto
		{
			get { return entityData.IdTipoProyecto; }
			set
			{
				if (entityData.IdTipoProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdTipoProyecto, entityData.IdTipoProyecto);
				entityData.IdTipoProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdTipoProyecto, entityData.IdTipoProyecto);	
				OnPropertyChanged("IdTipoProyecto");
			}
		}
		
		/// <summary>
		/// Capped at 20 characters by AddValidationRules. IdResponsableProyectoSource is stored
		/// separately and is not changed here.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdResponsableProyecto
		{
			get { return entityData.IdResponsableProyecto; }
			set
			{
				if (entityData.IdResponsableProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdResponsableProyecto, entityData.IdResponsableProyecto);
				entityData.IdResponsableProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdResponsableProyecto, entityData.IdResponsableProyecto);	
				OnPropertyChanged("IdResponsableProyecto");
			}
		}
	
		/// <summary>
		/// long column with no validation rule. It defaults to 0 and takes part in equality,
		/// hashing and change checks like the other columns.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual long IdSysObject
		{
			get { return entityData.IdSysObject; }
			set
			{
				if (entityData.IdSysObject == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdSysObject, entityData.IdSysObject);	
				OnPropertyChanged("IdSysObject");
			}
		}
	
		/// <summary>
		/// decimal equality ignores scale. With 1.0 stored, assigning 1.00 returns early, and the
		/// stored value keeps its single decimal digit.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual decimal? PorcentajeCompletado
		{
			get { return entityData.PorcentajeCompletado; }
			set
			{
				if (Nullable.Equals(entityData.PorcentajeCompletado, value))
					return;
					
				OnColumnChanging(ProyectoColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);
				entityData.PorcentajeCompletado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);	
				OnPropertyChanged("PorcentajeCompletado");
			}
		}
		
		/// <summary>
		/// No length rule is registered for this text column, unlike the other text columns.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string ObservacionesProyecto
		{
			get { return entityData.ObservacionesProyecto; }
			set
			{
				if (entityData.ObservacionesProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.ObservacionesProyecto, entityData.ObservacionesProyecto);
				entityData.ObservacionesProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.ObservacionesProyecto, entityData.ObservacionesProyecto);	
				OnPropertyChanged("ObservacionesProyecto");
			}
		}
		
		/// <summary>
		/// bool column defaulting to false, so setting false on a new entity returns early.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual bool EsInversion
		{
			get { return entityData.EsInversion; }
			set
			{
				if (entityData.EsInversion == value)
					return;
					
				OnColumnChanging(ProyectoColumn.EsInversion, entityData.EsInversion);
				entityData.EsInversion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.EsInversion, entityData.EsInversion);	
				OnPropertyChanged("EsInversion");
			}
		}
		
		/// <summary>
		/// Capped at 20 characters. IdClienteSource is independent of this value.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				if (entityData.IdCliente == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdCliente, entityData.IdCliente);	
				OnPropertyChanged("IdCliente");
			}
		}
	
		/// <summary>
		/// Nullable int compared with Nullable.Equals. IdCentroTrabajoSource is set separately.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int? IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			set
			{
				if (Nullable.Equals(entityData.IdCentroTrabajo, value))
					return;
					
				OnColumnChanging(ProyectoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);	
				OnPropertyChanged("IdCentroTrabajo");
			}
		}
	
		/// <summary>
		/// Nullable int with the same null handling as IdCentroTrabajo. IdPrioridadSource is not
		/// updated from here.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int? IdPrioridad
		{
			get { return entityData.IdPrioridad; }
			set
			{
				if (Nullable.Equals(entityData.IdPrioridad, value))
					return;
					
				OnColumnChanging(ProyectoColumn.IdPrioridad, entityData.IdPrioridad);
				entityData.IdPrioridad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdPrioridad, entityData.IdPrioridad);	
				OnPropertyChanged("IdPrioridad");
			}
		}
		
		/// <summary>
		/// AddValidationRules caps this at 255 characters.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string DescripcionProyecto
		{
			get { return entityData.DescripcionProyecto; }
			set
			{
				if (entityData.DescripcionProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.DescripcionProyecto, entityData.DescripcionProyecto);
				entityData.DescripcionProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.DescripcionProyecto, entityData.DescripcionProyecto);	
				OnPropertyChanged("DescripcionProyecto");
			}
		}
	
		/// <summary>
		/// Nullable decimal. Null against null is no change, and values differing only in scale
		/// count as equal.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual decimal? ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			set
			{
				if (Nullable.Equals(entityData.ImporteTotal, value))
					return;
					
				OnColumnChanging(ProyectoColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.ImporteTotal, entityData.ImporteTotal);	
				OnPropertyChanged("ImporteTotal");
			}
		}
	
		/// <summary>
		/// Same nullable decimal handling as ImporteTotal.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual decimal? FactorComision
		{
			get { return entityData.FactorComision; }
			set
			{
				if (Nullable.Equals(entityData.FactorComision, value))
					return;
					
				OnColumnChanging(ProyectoColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.FactorComision, entityData.FactorComision);	
				OnPropertyChanged("FactorComision");
			}
		}
	
		/// <summary>
		/// Nullable long. IdCalendarioSource is a separate reference and is not kept in step with
		/// it.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual long? IdCalendario
		{
			get { return entityData.IdCalendario; }
			set
			{
				if (Nullable.Equals(entityData.IdCalendario, value))
					return;
					
				OnColumnChanging(ProyectoColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdCalendario, entityData.IdCalendario);	
				OnPropertyChanged("IdCalendario");
			}
		}
	
		/// <summary>
		/// Nullable int compared with Nullable.Equals.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int? HorasPresupuesto
		{
			get { return entityData.HorasPresupuesto; }
			set
			{
				if (Nullable.Equals(entityData.HorasPresupuesto, value))
					return;
					
				OnColumnChanging(ProyectoColumn.HorasPresupuesto, entityData.HorasPresupuesto);
				entityData.HorasPresupuesto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.HorasPresupuesto, entityData.HorasPresupuesto);	
				OnPropertyChanged("HorasPresupuesto");
			}
		}
	
		/// <summary>
		/// Non-nullable decimal defaulting to 0.0m. Because 0.0m == 0, setting 0 on a new entity
		/// returns early.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual decimal PorcentajeMargenProyecto
		{
			get { return entityData.PorcentajeMargenProyecto; }
			set
			{
				if (entityData.PorcentajeMargenProyecto == value)
					return;
					
				OnColumnChanging(ProyectoColumn.PorcentajeMargenProyecto, entityData.PorcentajeMargenProyecto);
				entityData.PorcentajeMargenProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.PorcentajeMargenProyecto, entityData.PorcentajeMargenProyecto);	
				OnPropertyChanged("PorcentajeMargenProyecto");
			}
		}
	
		/// <summary>
		/// Non-nullable decimal defaulting to 0 and compared by value.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual decimal ImporteComision
		{
			get { return entityData.ImporteComision; }
			set
			{
				if (entityData.ImporteComision == value)
					return;
					
				OnColumnChanging(ProyectoColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.ImporteComision, entityData.ImporteComision);	
				OnPropertyChanged("ImporteComision");
			}
		}
	
		/// <summary>
		/// int column. TipoComisionSource is stored separately and not changed here.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int TipoComision
		{
			get { return entityData.TipoComision; }
			set
			{
				if (entityData.TipoComision == value)
					return;
					
				OnColumnChanging(ProyectoColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.TipoComision, entityData.TipoComision);	
				OnPropertyChanged("TipoComision");
			}
		}
		
		/// <summary>
		/// Capped at 20 characters by AddValidationRules.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdProveedor
		{
			get { return entityData.IdProveedor; }
			set
			{
				if (entityData.IdProveedor == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdProveedor, entityData.IdProveedor);	
				OnPropertyChanged("IdProveedor");
			}
		}
		
		/// <summary>
		/// Capped at 20 characters by AddValidationRules.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual string IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			set
			{
				if (entityData.IdDepartamento == value)
					return;
					
				OnColumnChanging(ProyectoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdDepartamento, entityData.IdDepartamento);	
				OnPropertyChanged("IdDepartamento");
			}
		}
	
		/// <summary>
		/// Non-nullable date starting at DateTime.MinValue, compared by ticks.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual DateTime FechaAlta
		{
			get { return entityData.FechaAlta; }
			set
			{
				if (entityData.FechaAlta == value)
					return;
					
				OnColumnChanging(ProyectoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.FechaAlta, entityData.FechaAlta);	
				OnPropertyChanged("FechaAlta");
			}
		}
	
		/// <summary>
		/// Nullable int. IdCentroCosteSource is a separate reference.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual int? IdCentroCoste
		{
			get { return entityData.IdCentroCoste; }
			set
			{
				if (Nullable.Equals(entityData.IdCentroCoste, value))
					return;
					
				OnColumnChanging(ProyectoColumn.IdCentroCoste, entityData.IdCentroCoste);
				entityData.IdCentroCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.IdCentroCoste, entityData.IdCentroCoste);	
				OnPropertyChanged("IdCentroCoste");
			}
		}
	
		/// <summary>
		/// Last column. It is format index 27 in ToString and the last name in TableColumns.
		/// </summary>
		[Description(""), Bindable(true)]
		public virtual bool MostrarServiceDesk
		{
			get { return entityData.MostrarServiceDesk; }
			set
			{
				if (entityData.MostrarServiceDesk == value)
					return;
					
				OnColumnChanging(ProyectoColumn.MostrarServiceDesk, entityData.MostrarServiceDesk);
				entityData.MostrarServiceDesk = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ProyectoColumn.MostrarServiceDesk, entityData.MostrarServiceDesk);	
				OnPropertyChanged("MostrarServiceDesk");
			}
		}
	
		/// <summary>
		/// Related object stored in entityData. It is a plain pass-through with no events, no state
		/// change and no link to IdCalendario. XmlIgnore keeps it out of XML serialization, while
		/// BeginEdit and AcceptChanges clone it along with the columns.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Calendario IdCalendarioSource
		{	
			get { return entityData.IdCalendarioSource; }
			set { entityData.IdCalendarioSource = value; }
		}

		/// <summary>
		/// Same pass-through pattern as IdCalendarioSource; IdCentroCoste is not read or written by
		/// it.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual CentroCoste IdCentroCosteSource
		{	
			get { return entityData.IdCentroCosteSource; }
			set { entityData.IdCentroCosteSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{	
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Clientes IdClienteSource
		{	
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Departamentos IdDepartamentoSource
		{	
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}

		/// <summary>
		/// Pass-through like the other Source properties; IdResponsableProyecto and this reference
		/// are set independently.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Empleados IdResponsableProyectoSource
		{	
			get { return entityData.IdResponsableProyectoSource; }
			set { entityData.IdResponsableProyectoSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Prioridad IdPrioridadSource
		{	
			get { return entityData.IdPrioridadSource; }
			set { entityData.IdPrioridadSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Proveedor IdProveedorSource
		{	
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}

		/// <summary>
		/// Pass-through; the TipoComision column is not changed when this reference is assigned.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual TipoComision TipoComisionSource
		{	
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual TipoProyecto IdTipoProyectoSource
		{	
			get { return entityData.IdTipoProyectoSource; }
			set { entityData.IdTipoProyectoSource = value; }
		}
		
		/// <summary>
		/// Child list stored in entityData, whose getter creates an empty list on first read. This
		/// property therefore never returns null: assigning null makes the next read create a fresh
		/// empty list. Changes to the list raise no column events and do not affect HasDataChanged
		/// or Equals.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection
		{
			get { return entityData.FacturacionEntreCentrosCollection; }
			set { entityData.FacturacionEntreCentrosCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<CosteProyecto> CosteProyectoCollection
		{
			get { return entityData.CosteProyectoCollection; }
			set { entityData.CosteProyectoCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get { return entityData.MuestraCalidadCollection; }
			set { entityData.MuestraCalidadCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Ofertas> OfertasCollection
		{
			get { return entityData.OfertasCollection; }
			set { entityData.OfertasCollection = value; }
		}
		
		/// <summary>
		/// Same lazily created list as the other collections.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Contactos> IdContactoContactosCollection_From_ContactoProyecto
		{
			get { return entityData.IdContactoContactosCollection_From_ContactoProyecto; }
			set { entityData.IdContactoContactosCollection_From_ContactoProyecto = value; }
		}
		
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Muestra> MuestraCollection
		{
			get { return entityData.MuestraCollection; }
			set { entityData.MuestraCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<ContactoProyecto> ContactoProyectoCollection
		{
			get { return entityData.ContactoProyectoCollection; }
			set { entityData.ContactoProyectoCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Facturas> FacturasCollection
		{
			get { return entityData.FacturasCollection; }
			set { entityData.FacturasCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get { return entityData.SeguimientoComercialCollection; }
			set { entityData.SeguimientoComercialCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get { return entityData.FacturaCompraCollection; }
			set { entityData.FacturaCompraCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			get { return entityData.GastoEmpleadoCollection; }
			set { entityData.GastoEmpleadoCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Incidencia> IncidenciaCollection
		{
			get { return entityData.IncidenciaCollection; }
			set { entityData.IncidenciaCollection = value; }
		}
		
		[Bindable(false)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}
		
		#endregion
			
		#region Methods
		
		/// <summary>
		/// Registers a not-null rule only for IdProyecto, plus maximum lengths for eight text
		/// columns. ObservacionesProyecto has no length rule. The static AfterAddValidationRules
		/// handlers run last, after every built-in rule is in place.
		/// </summary>
		protected override void AddValidationRules()
		{		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdProyecto", "Id Proyecto"));
			// An IdProyecto of 16 characters or more exceeds this limit.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Proyecto", "Proyecto", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoProyecto", "Id Tipo Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableProyecto", "Id Responsable Proyecto", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionProyecto", "Descripcion Proyecto", 255));			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));			
			// A static event with no subscribers is null, hence the check before raising it.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	
		}
		
		/// <summary>
		/// /// The name of table 'Proyecto'.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Constant table name returned for every instance.
			get { return "Proyecto"; }
		}

		/// <summary>
		/// Gets the current column names of the DataSource.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on each call, so a caller may change it without affecting
				// others. The order matches the constructor parameters and the ToString indices 0
				// to 27.
				return new string[]{"IdProyecto", "Proyecto", "EstadoProyecto", "FechaInicio", "FechaFin", "FechaLimite", "IdTipoProyecto", "IdResponsableProyecto", "IdSysObject", "PorcentajeCompletado", "ObservacionesProyecto", "EsInversion", "IdCliente", "IdCentroTrabajo", "IdPrioridad", "DescripcionProyecto", "ImporteTotal", "FactorComision", "IdCalendario", "HorasPresupuesto", "PorcentajeMargenProyecto", "ImporteComision", "TipoComision", "IdProveedor", "IdDepartamento", "FechaAlta", "IdCentroCoste", "MostrarServiceDesk"};
			}
		}
		#region ICloneable Members

		/// <summary>
		/// Copies the delegate to a local before the null check, so the call uses the handlers seen
		/// at the check. Nothing fires while SuppressEntityEvents is set.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ((handler != null))
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// Explicit interface member, reached only through IEditableObject. It snapshots entityData
		/// with its Clone, which also clones related objects and any child lists already created. A
		/// second BeginEdit before EndEdit or CancelEdit is ignored, so CancelEdit rolls back to
		/// the state at the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				backupData = entityData.Clone() as ProyectoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Puts back the backup object itself, and with it the EntityState saved at BeginEdit.
		/// Without an open edit it does nothing, so a second call has no further effect.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// When the inherited bindingIsNew flag is set, a cancelled edit also takes the
				// entity out of its list.
				if(this.bindingIsNew)
				{
					// Tests the ParentCollection property but removes through the parentCollection
					// field; both hold the same reference.
					if (ParentCollection != null)
           			{
						parentCollection.Remove((Proyecto)this);
           			}
				}
			}
		}

		/// <summary>
		/// Keeps the edited values and drops the backup. When IsDirty is true, a binding-new entity
		/// becomes Added and an Unchanged one becomes Changed. Without an open edit nothing
		/// happens.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when IsDirty is false, so a later CancelEdit no longer removes the
				// entity from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		///     Gets or sets parent collection
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast stores null for anything that is not a TList<Proyecto>, so assigning
			// another list type detaches the entity.
			set{ parentCollection = value as TList<Proyecto>; }
		}

		/// <summary>
		/// Tells the parent list about a change after each ColumnChanged. It is skipped while
		/// SuppressEntityEvents is set or a binding edit is open, so edits between BeginEdit and
		/// EndEdit never reach the list through here, and EndEdit sends no catch-up notification.
		/// </summary>
		private void OnEntityChanged()
		{			
			if (!SuppressEntityEvents && !inTxn)
			{
		        if (parentCollection != null)
		        {
		            parentCollection.EntityChanged(this as Proyecto);
		        }				
			}
		}

		/// <summary>
		/// 	Creates a new <see cref="Proyecto"/> object.
		/// </summary>
		protected virtual Proyecto Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph. A caller that already holds one passes it
			// so every object copied in the same pass shares the map from source to copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			// Created before any related object is copied and registered at once, so a related
			// object that points back to this entity can find this copy in the dictionary.
			Proyecto copy = new Proyecto(); 
			
			// The Hashtable keys on Equals and GetHashCode, which in this class compare column
			// values. When an entity with identical column values is already a key, this copy is
			// not registered.
			if (!existingCopies.Contains(this))  existingCopies.Add(this, copy); 
			
			// Events are off while the copy is filled, so its setters raise no ColumnChanging,
			// ColumnChanged or parent-list notifications; they are turned back on at the end.
			copy.SuppressEntityEvents = true;
			copy.IdProyecto = this.IdProyecto;
			// OriginalIdProyecto is carried over directly; the _originalData snapshot is not
			// copied here.
			copy.OriginalIdProyecto = this.OriginalIdProyecto;
			copy.Proyecto = this.Proyecto;
			copy.EstadoProyecto = this.EstadoProyecto;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.FechaLimite = this.FechaLimite;
			copy.IdTipoProyecto = this.IdTipoProyecto;
			copy.IdResponsableProyecto = this.IdResponsableProyecto;
			copy.IdSysObject = this.IdSysObject;
			copy.PorcentajeCompletado = this.PorcentajeCompletado;
			copy.ObservacionesProyecto = this.ObservacionesProyecto;
			copy.EsInversion = this.EsInversion;
			copy.IdCliente = this.IdCliente;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.IdPrioridad = this.IdPrioridad;
			copy.DescripcionProyecto = this.DescripcionProyecto;
			copy.ImporteTotal = this.ImporteTotal;
			copy.FactorComision = this.FactorComision;
			copy.IdCalendario = this.IdCalendario;
			copy.HorasPresupuesto = this.HorasPresupuesto;
			copy.PorcentajeMargenProyecto = this.PorcentajeMargenProyecto;
			copy.ImporteComision = this.ImporteComision;
			copy.TipoComision = this.TipoComision;
			copy.IdProveedor = this.IdProveedor;
			copy.IdDepartamento = this.IdDepartamento;
			copy.FechaAlta = this.FechaAlta;
			copy.IdCentroCoste = this.IdCentroCoste;
			copy.MostrarServiceDesk = this.MostrarServiceDesk;
			// For each related object, the copy already in the dictionary is reused; otherwise the
			// object is copied with the dictionary passed along. A null source falls to the else
			// branch, where MakeCopyOf returns null, so the copy's reference is null too.
			if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				copy.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else
				copy.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario; 	
			if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
				copy.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
			else
				copy.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste; 	
			if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
				copy.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
			else
				copy.IdCentroTrabajoSource = MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo; 	
			if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes; 	
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos; 	
			if (this.IdResponsableProyectoSource != null && existingCopies.Contains(this.IdResponsableProyectoSource))
				copy.IdResponsableProyectoSource = existingCopies[this.IdResponsableProyectoSource] as Empleados;
			else
				copy.IdResponsableProyectoSource = MakeCopyOf(this.IdResponsableProyectoSource, existingCopies) as Empleados; 	
			if (this.IdPrioridadSource != null && existingCopies.Contains(this.IdPrioridadSource))
				copy.IdPrioridadSource = existingCopies[this.IdPrioridadSource] as Prioridad;
			else
				copy.IdPrioridadSource = MakeCopyOf(this.IdPrioridadSource, existingCopies) as Prioridad; 	
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor; 	
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
				copy.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
			else
				copy.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision; 	
			if (this.IdTipoProyectoSource != null && existingCopies.Contains(this.IdTipoProyectoSource))
				copy.IdTipoProyectoSource = existingCopies[this.IdTipoProyectoSource] as TipoProyecto;
			else
				copy.IdTipoProyectoSource = MakeCopyOf(this.IdTipoProyectoSource, existingCopies) as TipoProyecto; 	
			// Each custom field is copied by its key text and value.
			foreach ( DictionaryEntry de in this.CustomFields )
				copy.SetPropertyValue(de.Key.ToString(), de.Value );
			
			// Reading each collection through its getter creates an empty list on this entity when
			// none exists, so after Copy both source and copy hold non-null lists. Lists are not
			// looked up in the dictionary first; MakeCopyOf passes it on when the list implements
			// ICloneableEx.
			copy.FacturacionEntreCentrosCollection = (TList<FacturacionEntreCentros>) MakeCopyOf(FacturacionEntreCentrosCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(PedidosCompraCollection, existingCopies);
			copy.CosteProyectoCollection = (TList<CosteProyecto>) MakeCopyOf(CosteProyectoCollection, existingCopies);
			copy.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(MuestraCalidadCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(PedidosCollection, existingCopies);
			copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(OfertasCollection, existingCopies);
			copy.IdContactoContactosCollection_From_ContactoProyecto = (TList<Contactos>) MakeCopyOf(IdContactoContactosCollection_From_ContactoProyecto, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
			copy.MuestraCollection = (TList<Muestra>) MakeCopyOf(MuestraCollection, existingCopies);
			copy.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(ContactoProyectoCollection, existingCopies);
			copy.FacturasCollection = (TList<Facturas>) MakeCopyOf(FacturasCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(AlbaranCompraCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>) MakeCopyOf(OTMCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(AlbaranesCollection, existingCopies);
			copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(SeguimientoComercialCollection, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(FacturaCompraCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(ContratosCompraCollection, existingCopies);
			copy.GastoEmpleadoCollection = (TList<GastoEmpleado>) MakeCopyOf(GastoEmpleadoCollection, existingCopies);
			copy.IncidenciaCollection = (TList<Incidencia>) MakeCopyOf(IncidenciaCollection, existingCopies);
			copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(ContratosCollection, existingCopies);
			// Set after all setters so the copy ends with the source's state rather than the one
			// its own data started with.
			copy.EntityState = this.EntityState;
			// Events come back on only for the returned copy, so handlers attached later see its
			// later edits.
			copy.SuppressEntityEvents = false;
			return copy;
		}
				
		/// <summary>
		/// 	Creates a new <see cref="Proyecto"/> object.
		/// </summary>
		public virtual Proyecto Copy()
		{
			// Starts a new copy graph with a fresh dictionary.
			return this.Copy(null);
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>A new Proyecto object.</returns>
		public object Clone()
		{	
			// Same as Copy(): a new graph with a fresh dictionary, returned as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Implemented Clone(IDictionary) as Required for ICloneableEx.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{	
			// Lets a copy that is already in progress reach this entity with its shared
			// dictionary, so objects it has met reuse their copies.
			return this.Copy(existingCopies);
		}

		/// <summary>
		///		Create a copy of the provided property.
		/// </summary>
		/// <param name="x">Any Type that implemetns IClanbale.</param>
		/// <returns>The Cloned Object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Uses only ICloneable and passes no dictionary, so nothing links copies made by
			// separate calls. ProyectoEntityData.Clone() relies on this overload.
			if (x == null) return null;
	        
			// A non-null object without ICloneable throws NotSupportedException instead of being
			// shared by reference.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Create a copy of the provided property.
		/// </summary>
		/// <param name="x">Any Type that IClonableEx.</param>
		/// <param name="existingCopies">A dictionary of shared objects that have already been visited and copied during the graph copy process.</param>
		/// <returns>The Cloned Object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the dictionary travels on. An object with only
			// ICloneable is copied without it, anything else throws NotSupportedException, and
			// null gives null.
			if (x == null) return null;
			
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///  Create a deep copy of the object.
		/// </summary>
        public virtual Proyecto DeepCopy()
        {
            // Delegates to EntityHelper.Clone, a separate path from Copy and the MakeCopyOf
            // overloads here.
            return EntityHelper.Clone<Proyecto>(this as Proyecto) as Proyecto;
        }
		#endregion
		
		/// <summary>
		/// Cancels any open binding edit first, then replaces the data with a clone of the
		/// AcceptChanges snapshot. Because a clone is used, the snapshot stays intact for later
		/// calls.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			this.entityData = null;
			if(this._originalData!=null)
			{
				// Cloning keeps _originalData separate from entityData, so later edits cannot
				// alter the baseline.
				this.entityData = this._originalData.Clone() as ProyectoEntityData;
			}
			else
			{
				// With no snapshot the entity resets to empty defaults with EntityState Added, and
				// its related objects and child lists are dropped as well.
				this.entityData = new ProyectoEntityData();
			}
		}
		
		/// <summary>
		/// base.AcceptChanges runs first, so the snapshot reflects entityData as that call leaves
		/// it, EntityState included. The snapshot is a full clone that also holds related objects
		/// and child lists already created.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as ProyectoEntityData;
		}
		
		/// <summary>
		/// 	Gets entity is specified property has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified Column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ProyectoColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. A column not listed here reports false.
			if (_originalData == null)
				return true;
			// String columns use ordinal ==, value types use ==, and nullable ones use
			// Nullable.Equals. For example, snapshot PorcentajeCompletado 1.0 and current 1.00
			// gives false, because decimal comparison ignores scale.
			switch(column)
			{
				case ProyectoColumn.IdProyecto:
					// Compares against the snapshot, not against OriginalIdProyecto.
					return entityData.IdProyecto != _originalData.IdProyecto;
				case ProyectoColumn.Proyecto:
					return entityData.Proyecto != _originalData.Proyecto;
				case ProyectoColumn.EstadoProyecto:
					return entityData.EstadoProyecto != _originalData.EstadoProyecto;
				case ProyectoColumn.FechaInicio:
					return entityData.FechaInicio != _originalData.FechaInicio;
				case ProyectoColumn.FechaFin:
					return !Nullable.Equals(entityData.FechaFin, _originalData.FechaFin);
				case ProyectoColumn.FechaLimite:
					return !Nullable.Equals(entityData.FechaLimite, _originalData.FechaLimite);
				case ProyectoColumn.IdTipoProyecto:
					return entityData.IdTipoProyecto != _originalData.IdTipoProyecto;
				case ProyectoColumn.IdResponsableProyecto:
					return entityData.IdResponsableProyecto != _originalData.IdResponsableProyecto;
				case ProyectoColumn.IdSysObject:
					return entityData.IdSysObject != _originalData.IdSysObject;
				case ProyectoColumn.PorcentajeCompletado:
					return !Nullable.Equals(entityData.PorcentajeCompletado, _originalData.PorcentajeCompletado);
				case ProyectoColumn.ObservacionesProyecto:
					return entityData.ObservacionesProyecto != _originalData.ObservacionesProyecto;
				case ProyectoColumn.EsInversion:
					return entityData.EsInversion != _originalData.EsInversion;
				case ProyectoColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case ProyectoColumn.IdCentroTrabajo:
					return !Nullable.Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo);
				case ProyectoColumn.IdPrioridad:
					return !Nullable.Equals(entityData.IdPrioridad, _originalData.IdPrioridad);
				case ProyectoColumn.DescripcionProyecto:
					return entityData.DescripcionProyecto != _originalData.DescripcionProyecto;
				case ProyectoColumn.ImporteTotal:
					return !Nullable.Equals(entityData.ImporteTotal, _originalData.ImporteTotal);
				case ProyectoColumn.FactorComision:
					return !Nullable.Equals(entityData.FactorComision, _originalData.FactorComision);
				case ProyectoColumn.IdCalendario:
					return !Nullable.Equals(entityData.IdCalendario, _originalData.IdCalendario);
				case ProyectoColumn.HorasPresupuesto:
					return !Nullable.Equals(entityData.HorasPresupuesto, _originalData.HorasPresupuesto);
				case ProyectoColumn.PorcentajeMargenProyecto:
					return entityData.PorcentajeMargenProyecto != _originalData.PorcentajeMargenProyecto;
				case ProyectoColumn.ImporteComision:
					return entityData.ImporteComision != _originalData.ImporteComision;
				case ProyectoColumn.TipoComision:
					return entityData.TipoComision != _originalData.TipoComision;
				case ProyectoColumn.IdProveedor:
					return entityData.IdProveedor != _originalData.IdProveedor;
				case ProyectoColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				case ProyectoColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case ProyectoColumn.IdCentroCoste:
					return !Nullable.Equals(entityData.IdCentroCoste, _originalData.IdCentroCoste);
				case ProyectoColumn.MostrarServiceDesk:
					return entityData.MostrarServiceDesk != _originalData.MostrarServiceDesk;
				default:
					return false;
			}				
		}
		
		/// <summary>
		/// 	Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified, <c>false</c> otherwise.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. Only scalar columns are compared, so changes to related objects or
			// lists are not detected. The || stops comparing after the first difference.
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || entityData.IdProyecto != _originalData.IdProyecto;
			result = result || entityData.Proyecto != _originalData.Proyecto;
			result = result || entityData.EstadoProyecto != _originalData.EstadoProyecto;
			result = result || entityData.FechaInicio != _originalData.FechaInicio;
			result = result || !Nullable.Equals(entityData.FechaFin, _originalData.FechaFin);
			result = result || !Nullable.Equals(entityData.FechaLimite, _originalData.FechaLimite);
			result = result || entityData.IdTipoProyecto != _originalData.IdTipoProyecto;
			result = result || entityData.IdResponsableProyecto != _originalData.IdResponsableProyecto;
			result = result || entityData.IdSysObject != _originalData.IdSysObject;
			result = result || !Nullable.Equals(entityData.PorcentajeCompletado, _originalData.PorcentajeCompletado);
			result = result || entityData.ObservacionesProyecto != _originalData.ObservacionesProyecto;
			result = result || entityData.EsInversion != _originalData.EsInversion;
			result = result || entityData.IdCliente != _originalData.IdCliente;
			result = result || !Nullable.Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo);
			result = result || !Nullable.Equals(entityData.IdPrioridad, _originalData.IdPrioridad);
			result = result || entityData.DescripcionProyecto != _originalData.DescripcionProyecto;
			result = result || !Nullable.Equals(entityData.ImporteTotal, _originalData.ImporteTotal);
			result = result || !Nullable.Equals(entityData.FactorComision, _originalData.FactorComision);
			result = result || !Nullable.Equals(entityData.IdCalendario, _originalData.IdCalendario);
			result = result || !Nullable.Equals(entityData.HorasPresupuesto, _originalData.HorasPresupuesto);
			result = result || entityData.PorcentajeMargenProyecto != _originalData.PorcentajeMargenProyecto;
			result = result || entityData.ImporteComision != _originalData.ImporteComision;
			result = result || entityData.TipoComision != _originalData.TipoComision;
			result = result || entityData.IdProveedor != _originalData.IdProveedor;
			result = result || entityData.IdDepartamento != _originalData.IdDepartamento;
			result = result || entityData.FechaAlta != _originalData.FechaAlta;
			result = result || !Nullable.Equals(entityData.IdCentroCoste, _originalData.IdCentroCoste);
			result = result || entityData.MostrarServiceDesk != _originalData.MostrarServiceDesk;
			
			return result;
		}
		
		/// <summary>
		/// 	Returns a new entity built from the original values, or a copy of this one if there are none.
		/// </summary>
		public Proyecto GetOriginalEntity()
		{			
			// Only the 28 columns come back from the snapshot. Related objects, child lists,
			// OriginalIdProyecto and custom fields are not carried over, and the result's
			// EntityState is not taken from the snapshot.
			if(this._originalData!=null)
				return CreateProyecto(_originalData.IdProyecto, _originalData.Proyecto, _originalData.EstadoProyecto, _originalData.FechaInicio, _originalData.FechaFin, _originalData.FechaLimite, _originalData.IdTipoProyecto, _originalData.IdResponsableProyecto, _originalData.IdSysObject, _originalData.PorcentajeCompletado, _originalData.ObservacionesProyecto, _originalData.EsInversion, _originalData.IdCliente, _originalData.IdCentroTrabajo, _originalData.IdPrioridad, _originalData.DescripcionProyecto, _originalData.ImporteTotal, _originalData.FactorComision, _originalData.IdCalendario, _originalData.HorasPresupuesto, _originalData.PorcentajeMargenProyecto, _originalData.ImporteComision, _originalData.TipoComision, _originalData.IdProveedor, _originalData.IdDepartamento, _originalData.FechaAlta, _originalData.IdCentroCoste, _originalData.MostrarServiceDesk);
			else
				return (Proyecto)this.Clone();
		}

		/// <summary>
		/// 	Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not ProyectoBase are never equal. Otherwise ValueEquals
			// compares the 28 columns and ignores EntityState, related objects and lists, so two
			// different ProyectoBase subclasses with the same values are equal.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ProyectoBase)
			{
				return ValueEquals(this, (ProyectoBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// 	A hash code for the current <see cref="Object"/>.
		/// </returns>
		public override int GetHashCode ()
		{
			// XORs one hash per column, with null text and nullable values hashed as the empty
			// string. Nullable numbers and dates are hashed through ToString, so IdCentroTrabajo 5
			// contributes the hash of "5". Because XOR cancels equal terms, IdCliente and
			// IdProveedor holding the same text add nothing between them. The result changes
			// whenever a column does, so an entity must stay unedited while it is a Hashtable key,
			// as in Copy's dictionary.
			int hashCode = 0; 
		
			// A null IdProyecto hashes like an empty string.
			hashCode = hashCode ^ ((IdProyecto == null) ? string.Empty : IdProyecto).GetHashCode();
			hashCode = hashCode ^ (Proyecto == null ? string.Empty.GetHashCode() : Proyecto.ToString().GetHashCode());
			// Value-type columns use their own GetHashCode directly.
			hashCode = hashCode ^ EstadoProyecto.GetHashCode();
			hashCode = hashCode ^ FechaInicio.GetHashCode();
			// Nullable dates and decimals become text under the current culture before hashing, so
			// the same value can hash differently under another culture.
			hashCode = hashCode ^ (FechaFin == null ? string.Empty.GetHashCode() : FechaFin.ToString().GetHashCode());
			hashCode = hashCode ^ (FechaLimite == null ? string.Empty.GetHashCode() : FechaLimite.ToString().GetHashCode());
			hashCode = hashCode ^ (IdTipoProyecto == null ? string.Empty.GetHashCode() : IdTipoProyecto.ToString().GetHashCode());
			hashCode = hashCode ^ (IdResponsableProyecto == null ? string.Empty.GetHashCode() : IdResponsableProyecto.ToString().GetHashCode());
			hashCode = hashCode ^ IdSysObject.GetHashCode();
			hashCode = hashCode ^ (PorcentajeCompletado == null ? string.Empty.GetHashCode() : PorcentajeCompletado.ToString().GetHashCode());
			hashCode = hashCode ^ (ObservacionesProyecto == null ? string.Empty.GetHashCode() : ObservacionesProyecto.ToString().GetHashCode());
			hashCode = hashCode ^ EsInversion.GetHashCode();
			hashCode = hashCode ^ (IdCliente == null ? string.Empty.GetHashCode() : IdCliente.ToString().GetHashCode());
			hashCode = hashCode ^ (IdCentroTrabajo == null ? string.Empty.GetHashCode() : IdCentroTrabajo.ToString().GetHashCode());
			hashCode = hashCode ^ (IdPrioridad == null ? string.Empty.GetHashCode() : IdPrioridad.ToString().GetHashCode());
			hashCode = hashCode ^ (DescripcionProyecto == null ? string.Empty.GetHashCode() : DescripcionProyecto.ToString().GetHashCode());
			hashCode = hashCode ^ (ImporteTotal == null ? string.Empty.GetHashCode() : ImporteTotal.ToString().GetHashCode());
			hashCode = hashCode ^ (FactorComision == null ? string.Empty.GetHashCode() : FactorComision.ToString().GetHashCode());
			hashCode = hashCode ^ (IdCalendario == null ? string.Empty.GetHashCode() : IdCalendario.ToString().GetHashCode());
			hashCode = hashCode ^ (HorasPresupuesto == null ? string.Empty.GetHashCode() : HorasPresupuesto.ToString().GetHashCode());
			hashCode = hashCode ^ PorcentajeMargenProyecto.GetHashCode();
			hashCode = hashCode ^ ImporteComision.GetHashCode();
			hashCode = hashCode ^ TipoComision.GetHashCode();
			hashCode = hashCode ^ (IdProveedor == null ? string.Empty.GetHashCode() : IdProveedor.ToString().GetHashCode());
			hashCode = hashCode ^ (IdDepartamento == null ? string.Empty.GetHashCode() : IdDepartamento.ToString().GetHashCode());
			hashCode = hashCode ^ FechaAlta.GetHashCode();
			hashCode = hashCode ^ (IdCentroCoste == null ? string.Empty.GetHashCode() : IdCentroCoste.ToString().GetHashCode());
			hashCode = hashCode ^ MostrarServiceDesk.GetHashCode();			
			return hashCode;
		}	
		
		/// <summary>
		/// Determines whether the specified <see cref="Proyecto"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="Proyecto"/> to compare with this instance.</param>
		/// <returns>true if equal</returns>
		public virtual bool Equals(ProyectoBase toObject)
		{
			// Typed overload: null gives false, and everything else goes to ValueEquals.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);	
		}

		/// <summary>
		/// 	Check if the values of two objects are equals.
		/// </summary>
		public static bool ValueEquals(ProyectoBase Object1, ProyectoBase Object2)
		{						
			// Two nulls are equal, and exactly one null is unequal, tested with XOR on the two
			// null checks.
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null ^ Object2 == null))	 return false;
			// located starts true and any differing column sets it false. No check returns early,
			// so every column is compared on each call.
			bool located = true;
			// string != is already null-safe, so this single test gives the same result as the
			// longer null checks used for the other text columns.
			if(Object1.IdProyecto != Object2.IdProyecto) located = false;
			if(Object1.Proyecto != null && Object2.Proyecto != null)
			{
				if(Object1.Proyecto != Object2.Proyecto)
					located = false;
			}
			else if((Object1.Proyecto == null ^ Object2.Proyecto == null))
				located = false;
			if(Object1.EstadoProyecto != Object2.EstadoProyecto) located = false;
			if(Object1.FechaInicio != Object2.FechaInicio) located = false;
			// For nullable columns, two set values are compared, exactly one set makes them
			// unequal, and neither set counts as equal; FechaFin null on both sides is equal.
			if (Object1.FechaFin.HasValue && Object2.FechaFin.HasValue)
			{
				if(Object1.FechaFin.Value != Object2.FechaFin.Value)
					located = false;
			}
			else if(!Object1.FechaFin.HasValue ^ !Object2.FechaFin.HasValue)
				{ located = false; }

			if (Object1.FechaLimite.HasValue && Object2.FechaLimite.HasValue)
			{
				if(Object1.FechaLimite.Value != Object2.FechaLimite.Value)
					located = false;
			}
			else if(!Object1.FechaLimite.HasValue ^ !Object2.FechaLimite.HasValue)
				{ located = false; }
			if(Object1.IdTipoProyecto != null && Object2.IdTipoProyecto != null)
			{
				if(Object1.IdTipoProyecto != Object2.IdTipoProyecto)
					located = false;
			}
			else if((Object1.IdTipoProyecto == null ^ Object2.IdTipoProyecto == null))
				located = false;
			if(Object1.IdResponsableProyecto != null && Object2.IdResponsableProyecto != null)
			{
				if(Object1.IdResponsableProyecto != Object2.IdResponsableProyecto)
					located = false;
			}
			else if((Object1.IdResponsableProyecto == null ^ Object2.IdResponsableProyecto == null))
				located = false;
			if(Object1.IdSysObject != Object2.IdSysObject) located = false;
			if (Object1.PorcentajeCompletado.HasValue && Object2.PorcentajeCompletado.HasValue)
			{
				if(Object1.PorcentajeCompletado.Value != Object2.PorcentajeCompletado.Value)
					located = false;
			}
			else if(!Object1.PorcentajeCompletado.HasValue ^ !Object2.PorcentajeCompletado.HasValue)
				{ located = false; }
			if(Object1.ObservacionesProyecto != null && Object2.ObservacionesProyecto != null)
			{
				if(Object1.ObservacionesProyecto != Object2.ObservacionesProyecto)
					located = false;
			}
			else if((Object1.ObservacionesProyecto == null ^ Object2.ObservacionesProyecto == null))
				located = false;
			if(Object1.EsInversion != Object2.EsInversion) located = false;
			if(Object1.IdCliente != null && Object2.IdCliente != null)
			{
				if(Object1.IdCliente != Object2.IdCliente)
					located = false;
			}
			else if((Object1.IdCliente == null ^ Object2.IdCliente == null))
				located = false;
			if (Object1.IdCentroTrabajo.HasValue && Object2.IdCentroTrabajo.HasValue)
			{
				if(Object1.IdCentroTrabajo.Value != Object2.IdCentroTrabajo.Value)
					located = false;
			}
			else if(!Object1.IdCentroTrabajo.HasValue ^ !Object2.IdCentroTrabajo.HasValue)
				{ located = false; }

			if (Object1.IdPrioridad.HasValue && Object2.IdPrioridad.HasValue)
			{
				if(Object1.IdPrioridad.Value != Object2.IdPrioridad.Value)
					located = false;
			}
			else if(!Object1.IdPrioridad.HasValue ^ !Object2.IdPrioridad.HasValue)
				{ located = false; }
			if(Object1.DescripcionProyecto != null && Object2.DescripcionProyecto != null)
			{
				if(Object1.DescripcionProyecto != Object2.DescripcionProyecto)
					located = false;
			}
			else if((Object1.DescripcionProyecto == null ^ Object2.DescripcionProyecto == null))
				located = false;
			if (Object1.ImporteTotal.HasValue && Object2.ImporteTotal.HasValue)
			{
				if(Object1.ImporteTotal.Value != Object2.ImporteTotal.Value)
					located = false;
			}
			else if(!Object1.ImporteTotal.HasValue ^ !Object2.ImporteTotal.HasValue)
				{ located = false; }

			if (Object1.FactorComision.HasValue && Object2.FactorComision.HasValue)
			{
				if(Object1.FactorComision.Value != Object2.FactorComision.Value)
					located = false;
			}
			else if(!Object1.FactorComision.HasValue ^ !Object2.FactorComision.HasValue)
				{ located = false; }

			if (Object1.IdCalendario.HasValue && Object2.IdCalendario.HasValue)
			{
				if(Object1.IdCalendario.Value != Object2.IdCalendario.Value)
					located = false;
			}
			else if(!Object1.IdCalendario.HasValue ^ !Object2.IdCalendario.HasValue)
				{ located = false; }

			if (Object1.HorasPresupuesto.HasValue && Object2.HorasPresupuesto.HasValue)
			{
				if(Object1.HorasPresupuesto.Value != Object2.HorasPresupuesto.Value)
					located = false;
			}
			else if(!Object1.HorasPresupuesto.HasValue ^ !Object2.HorasPresupuesto.HasValue)
				{ located = false; }
			// decimal != ignores scale, so margins 10.0 and 10.00 compare equal.
			if(Object1.PorcentajeMargenProyecto != Object2.PorcentajeMargenProyecto) located = false;
			if(Object1.ImporteComision != Object2.ImporteComision) located = false;
			if(Object1.TipoComision != Object2.TipoComision) located = false;
			if(Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if(Object1.IdProveedor != Object2.IdProveedor)
					located = false;
			}
			else if((Object1.IdProveedor == null ^ Object2.IdProveedor == null))
				located = false;
			if(Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if(Object1.IdDepartamento != Object2.IdDepartamento)
					located = false;
			}
			else if((Object1.IdDepartamento == null ^ Object2.IdDepartamento == null))
				located = false;
			if(Object1.FechaAlta != Object2.FechaAlta) located = false;
			if (Object1.IdCentroCoste.HasValue && Object2.IdCentroCoste.HasValue)
			{
				if(Object1.IdCentroCoste.Value != Object2.IdCentroCoste.Value)
					located = false;
			}
			else if(!Object1.IdCentroCoste.HasValue ^ !Object2.IdCentroCoste.HasValue)
				{ located = false; }
			if(Object1.MostrarServiceDesk != Object2.MostrarServiceDesk) located = false;
	
			
			// Returns only after all 28 columns have been checked.
			return located;
		}
		
		#region IComponent Members

		/// <summary>
		/// Storage for IComponent.Site; nothing else in this class reads it.
		/// </summary>
		ISite _site = null;
		
		/// <summary>
		/// Excluded from XML and SOAP serialization and hidden from property browsers.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Not serialized. It is raised once for each Dispose(true) call.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is cut before Disposed fires, so handlers see an entity already
			// detached from its list.
			parentCollection = null;			
			Dispose(true);			
			// Tells the runtime not to run a finalizer for this object.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases resources used by the entity
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path raises Disposed; Dispose(false) does nothing here.
			if(disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
				
		#endregion

		#region IEntityKey<ProyectoKey> Members
		
		/// <summary>
		///		Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual ProyectoKey EntityId
		{
			get
			{
				// Created on first read and kept afterwards. The IdProyecto setter reads this
				// property, so the first key change builds the key object.
				if ( _entityId == null )
				{
					_entityId = new ProyectoKey(this);
				}
				return _entityId;
			}
			set
			{
				if ( value != null )
				{
					// Links the assigned key back to this entity before storing it. Assigning null
					// clears it, and the next read builds a new key from this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Gets or sets the entity's state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives inside entityData rather than in a field here, so CancelEdit and
			// CancelChanges swap the state when they swap the data.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached. For example, IdProyecto "P1" gives "Proyecto|P1". A later
				// change of IdProyecto does not update the cached key. A null IdProyecto adds
				// nothing.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Proyecto")
					.Append("|").Append( this.IdProyecto).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter. A later IdProyecto change still leaves the old key in place.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Index 29 is the runtime type, written first, and index 28 is Environment.NewLine.
			// The output is therefore the type name followed by one line per column, each starting
			// with "- ". Values passed as objects are formatted with the invariant culture. The
			// nullable columns are converted with ToString first and so follow the current
			// culture, and null ones print as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{29}{28}- IdProyecto: {0}{28}- Proyecto: {1}{28}- EstadoProyecto: {2}{28}- FechaInicio: {3}{28}- FechaFin: {4}{28}- FechaLimite: {5}{28}- IdTipoProyecto: {6}{28}- IdResponsableProyecto: {7}{28}- IdSysObject: {8}{28}- PorcentajeCompletado: {9}{28}- ObservacionesProyecto: {10}{28}- EsInversion: {11}{28}- IdCliente: {12}{28}- IdCentroTrabajo: {13}{28}- IdPrioridad: {14}{28}- DescripcionProyecto: {15}{28}- ImporteTotal: {16}{28}- FactorComision: {17}{28}- IdCalendario: {18}{28}- HorasPresupuesto: {19}{28}- PorcentajeMargenProyecto: {20}{28}- ImporteComision: {21}{28}- TipoComision: {22}{28}- IdProveedor: {23}{28}- IdDepartamento: {24}{28}- FechaAlta: {25}{28}- IdCentroCoste: {26}{28}- MostrarServiceDesk: {27}{28}", 
				this.IdProyecto,
				(this.Proyecto == null) ? string.Empty : this.Proyecto.ToString(),
				this.EstadoProyecto,
				this.FechaInicio,
				(this.FechaFin == null) ? string.Empty : this.FechaFin.ToString(),
				(this.FechaLimite == null) ? string.Empty : this.FechaLimite.ToString(),
				(this.IdTipoProyecto == null) ? string.Empty : this.IdTipoProyecto.ToString(),
				(this.IdResponsableProyecto == null) ? string.Empty : this.IdResponsableProyecto.ToString(),
				this.IdSysObject,
				(this.PorcentajeCompletado == null) ? string.Empty : this.PorcentajeCompletado.ToString(),
				(this.ObservacionesProyecto == null) ? string.Empty : this.ObservacionesProyecto.ToString(),
				this.EsInversion,
				(this.IdCliente == null) ? string.Empty : this.IdCliente.ToString(),
				(this.IdCentroTrabajo == null) ? string.Empty : this.IdCentroTrabajo.ToString(),
				(this.IdPrioridad == null) ? string.Empty : this.IdPrioridad.ToString(),
				(this.DescripcionProyecto == null) ? string.Empty : this.DescripcionProyecto.ToString(),
				(this.ImporteTotal == null) ? string.Empty : this.ImporteTotal.ToString(),
				(this.FactorComision == null) ? string.Empty : this.FactorComision.ToString(),
				(this.IdCalendario == null) ? string.Empty : this.IdCalendario.ToString(),
				(this.HorasPresupuesto == null) ? string.Empty : this.HorasPresupuesto.ToString(),
				this.PorcentajeMargenProyecto,
				this.ImporteComision,
				this.TipoComision,
				(this.IdProveedor == null) ? string.Empty : this.IdProveedor.ToString(),
				(this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString(),
				this.FechaAlta,
				(this.IdCentroCoste == null) ? string.Empty : this.IdCentroCoste.ToString(),
				this.MostrarServiceDesk,
				System.Environment.NewLine, 
				this.GetType());
		}

		#region Events trigger
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(ProyectoColumn column)
		{
			// Raises ColumnChanging with a null value; the setters use the two-argument form
			// instead.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(ProyectoColumn column)
		{
			// Raises ColumnChanged with a null value, which also triggers OnEntityChanged.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(ProyectoColumn column, object value)
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a
			// local before the null check and the call.
			if(!SuppressEntityEvents)
			{
				ProyectoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ProyectoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(ProyectoColumn column, object value)
		{
			// Suppression also skips OnEntityChanged, so a suppressed change reaches neither
			// ColumnChanged handlers nor the parent list.
			if (!SuppressEntityEvents)
			{
				ProyectoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ProyectoEventArgs(column, value));
				}
				
				// Runs after the handlers, so the parent list is told only once they have
				// returned. OnEntityChanged adds its own check for an open binding edit.
				OnEntityChanged();
			}
		}
		
		#endregion

		/// <summary>
		/// Gets the original values of this entity.
		/// </summary>
		[Browsable(false)]
		public ProyectoEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changing its fields changes the
			// baseline used by IsPropertyChanged, HasDataChanged, GetOriginalEntity and
			// CancelChanges.
			get { return _originalData; }
		}

		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Reports false for every instance of this entity.
			get { return false; }
		}
		#endregion
		
		#region Source
		#region ProyectoEntityData
		
		/// <summary>
		/// Holds one entity's values. It has public fields for the columns, private fields behind
		/// properties for related objects and child lists, and the entity state. EditorBrowsable
		/// Never hides it from editor member lists. Both Clone overloads build a new holder and
		/// copy every column, but they handle related objects and lists differently.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ProyectoEntityData: ICloneable, ICloneableEx
		{
			public string IdProyecto;
			/// <summary>
			/// Not compared, hashed or validated anywhere in this class; only the clones and Copy
			/// carry it over.
			/// </summary>
			public string OriginalIdProyecto;
			public string Proyecto = null;
			public int EstadoProyecto = 0;
			/// <summary>
			/// Non-nullable date columns start at DateTime.MinValue.
			/// </summary>
			public DateTime FechaInicio = DateTime.MinValue;
			public DateTime? FechaFin = null;
			public DateTime? FechaLimite = null;
			public string IdTipoProyecto = null;
			public string IdResponsableProyecto = null;
			public long IdSysObject = 0;
			public decimal? PorcentajeCompletado = null;
			public string ObservacionesProyecto = null;
			public bool EsInversion = false;
			public string IdCliente = null;
			public int? IdCentroTrabajo = null;
			public int? IdPrioridad = null;
			public string DescripcionProyecto = null;
			public decimal? ImporteTotal = null;
			public decimal? FactorComision = null;
			public long? IdCalendario = null;
			public int? HorasPresupuesto = null;
			public decimal PorcentajeMargenProyecto = 0.0m;
			public decimal ImporteComision = 0;
			public int TipoComision = 0;
			public string IdProveedor = null;
			public string IdDepartamento = null;
			public DateTime FechaAlta = DateTime.MinValue;
			public int? IdCentroCoste = null;
			public bool MostrarServiceDesk = false;
			/// <summary>
			/// Related objects stay null until assigned; no getter here creates them.
			/// </summary>
			private Calendario _idCalendarioSource = null;
			private CentroCoste _idCentroCosteSource = null;
			private CentroTrabajo _idCentroTrabajoSource = null;
			private Clientes _idClienteSource = null;
			private Departamentos _idDepartamentoSource = null;
			private Empleados _idResponsableProyectoSource = null;
			private Prioridad _idPrioridadSource = null;
			private Proveedor _idProveedorSource = null;
			private TipoComision _tipoComisionSource = null;
			private TipoProyecto _idTipoProyectoSource = null;
			/// <summary>
			/// List fields stay null until their property is read or set. Because the properties
			/// below create an empty list on first read, Clone() tests these fields rather than the
			/// properties.
			/// </summary>
			private TList<FacturacionEntreCentros> _facturacionEntreCentrosIdProyecto;
			private TList<PedidosCompra> _pedidosCompraIdProyecto;
			private TList<CosteProyecto> _costeProyectoIdProyecto;
			private TList<MuestraCalidad> _muestraCalidadIdProyecto;
			private TList<Pedidos> _pedidosIdProyecto;
			private TList<Ofertas> _ofertasIdProyecto;
			private TList<Contactos> idContactoContactosCollectionFromContactoProyecto;
			private TList<ParteOTM> _parteOTMIdProyecto;
			private TList<Muestra> _muestraIdProyecto;
			private TList<ContactoProyecto> _contactoProyectoIdProyecto;
			private TList<Facturas> _facturasIdProyecto;
			private TList<AlbaranCompra> _albaranCompraIdProyecto;
			private TList<OTM> _oTMIdProyecto;
			private TList<Albaranes> _albaranesIdProyecto;
			private TList<SeguimientoComercial> _seguimientoComercialIdProyecto;
			private TList<FacturaCompra> _facturaCompraIdProyecto;
			private TList<ContratosCompra> _contratosCompraIdProyecto;
			private TList<GastoEmpleado> _gastoEmpleadoIdProyecto;
			private TList<Incidencia> _incidenciaIdProyecto;
			private TList<Contratos> _contratosIdProyecto;
            public TList<FacturacionEntreCentros> FacturacionEntreCentrosCollection
            {
                get
                {
                    // The first read allocates and keeps an empty list, so reading has a side
                    // effect on the data. Each collection property below follows this pattern.
                    if(_facturacionEntreCentrosIdProyecto == null)
                    {
                        _facturacionEntreCentrosIdProyecto = new TList<FacturacionEntreCentros>();
                    }
                    return _facturacionEntreCentrosIdProyecto;
                }
                set { _facturacionEntreCentrosIdProyecto = value; }
            }
			
            public TList<PedidosCompra> PedidosCompraCollection
            {
                get
                {
                    if(_pedidosCompraIdProyecto == null)
                    {
                        _pedidosCompraIdProyecto = new TList<PedidosCompra>();
                    }
                    return _pedidosCompraIdProyecto;
                }
                set { _pedidosCompraIdProyecto = value; }
            }
			
            public TList<CosteProyecto> CosteProyectoCollection
            {
                get
                {
                    if(_costeProyectoIdProyecto == null)
                    {
                        _costeProyectoIdProyecto = new TList<CosteProyecto>();
                    }
                    return _costeProyectoIdProyecto;
                }
                set { _costeProyectoIdProyecto = value; }
            }
			
            public TList<MuestraCalidad> MuestraCalidadCollection
            {
                get
                {
                    if(_muestraCalidadIdProyecto == null)
                    {
                        _muestraCalidadIdProyecto = new TList<MuestraCalidad>();
                    }
                    return _muestraCalidadIdProyecto;
                }
                set { _muestraCalidadIdProyecto = value; }
            }
			
            public TList<Pedidos> PedidosCollection
            {
                get
                {
                    if(_pedidosIdProyecto == null)
                    {
                        _pedidosIdProyecto = new TList<Pedidos>();
                    }
                    return _pedidosIdProyecto;
                }
                set { _pedidosIdProyecto = value; }
            }
			
            public TList<Ofertas> OfertasCollection
            {
                get
                {
                    if(_ofertasIdProyecto == null)
                    {
                        _ofertasIdProyecto = new TList<Ofertas>();
                    }
                    return _ofertasIdProyecto;
                }
                set { _ofertasIdProyecto = value; }
            }
			
            public TList<Contactos> IdContactoContactosCollection_From_ContactoProyecto
            {
                get
                {
                    if(idContactoContactosCollectionFromContactoProyecto == null)
                    {
                        idContactoContactosCollectionFromContactoProyecto = new TList<Contactos>();
                    }
                    return idContactoContactosCollectionFromContactoProyecto;
                }
                set { idContactoContactosCollectionFromContactoProyecto = value; }
            }
			
            public TList<ParteOTM> ParteOTMCollection
            {
                get
                {
                    if(_parteOTMIdProyecto == null)
                    {
                        _parteOTMIdProyecto = new TList<ParteOTM>();
                    }
                    return _parteOTMIdProyecto;
                }
                set { _parteOTMIdProyecto = value; }
            }
			
            public TList<Muestra> MuestraCollection
            {
                get
                {
                    if(_muestraIdProyecto == null)
                    {
                        _muestraIdProyecto = new TList<Muestra>();
                    }
                    return _muestraIdProyecto;
                }
                set { _muestraIdProyecto = value; }
            }
			
            public TList<ContactoProyecto> ContactoProyectoCollection
            {
                get
                {
                    if(_contactoProyectoIdProyecto == null)
                    {
                        _contactoProyectoIdProyecto = new TList<ContactoProyecto>();
                    }
                    return _contactoProyectoIdProyecto;
                }
                set { _contactoProyectoIdProyecto = value; }
            }
			
            public TList<Facturas> FacturasCollection
            {
                get
                {
                    if(_facturasIdProyecto == null)
                    {
                        _facturasIdProyecto = new TList<Facturas>();
                    }
                    return _facturasIdProyecto;
                }
                set { _facturasIdProyecto = value; }
            }
			
            public TList<AlbaranCompra> AlbaranCompraCollection
            {
                get
                {
                    if(_albaranCompraIdProyecto == null)
                    {
                        _albaranCompraIdProyecto = new TList<AlbaranCompra>();
                    }
                    return _albaranCompraIdProyecto;
                }
                set { _albaranCompraIdProyecto = value; }
            }
			
            public TList<OTM> OTMCollection
            {
                get
                {
                    if(_oTMIdProyecto == null)
                    {
                        _oTMIdProyecto = new TList<OTM>();
                    }
                    return _oTMIdProyecto;
                }
                set { _oTMIdProyecto = value; }
            }
			
            public TList<Albaranes> AlbaranesCollection
            {
                get
                {
                    if(_albaranesIdProyecto == null)
                    {
                        _albaranesIdProyecto = new TList<Albaranes>();
                    }
                    return _albaranesIdProyecto;
                }
                set { _albaranesIdProyecto = value; }
            }
			
            public TList<SeguimientoComercial> SeguimientoComercialCollection
            {
                get
                {
                    if(_seguimientoComercialIdProyecto == null)
                    {
                        _seguimientoComercialIdProyecto = new TList<SeguimientoComercial>();
                    }
                    return _seguimientoComercialIdProyecto;
                }
                set { _seguimientoComercialIdProyecto = value; }
            }
			
            public TList<FacturaCompra> FacturaCompraCollection
            {
                get
                {
                    if(_facturaCompraIdProyecto == null)
                    {
                        _facturaCompraIdProyecto = new TList<FacturaCompra>();
                    }
                    return _facturaCompraIdProyecto;
                }
                set { _facturaCompraIdProyecto = value; }
            }
			
            public TList<ContratosCompra> ContratosCompraCollection
            {
                get
                {
                    if(_contratosCompraIdProyecto == null)
                    {
                        _contratosCompraIdProyecto = new TList<ContratosCompra>();
                    }
                    return _contratosCompraIdProyecto;
                }
                set { _contratosCompraIdProyecto = value; }
            }
			
            public TList<GastoEmpleado> GastoEmpleadoCollection
            {
                get
                {
                    if(_gastoEmpleadoIdProyecto == null)
                    {
                        _gastoEmpleadoIdProyecto = new TList<GastoEmpleado>();
                    }
                    return _gastoEmpleadoIdProyecto;
                }
                set { _gastoEmpleadoIdProyecto = value; }
            }
			
            public TList<Incidencia> IncidenciaCollection
            {
                get
                {
                    if(_incidenciaIdProyecto == null)
                    {
                        _incidenciaIdProyecto = new TList<Incidencia>();
                    }
                    return _incidenciaIdProyecto;
                }
                set { _incidenciaIdProyecto = value; }
            }
			
            public TList<Contratos> ContratosCollection
            {
                get
                {
                    if(_contratosIdProyecto == null)
                    {
                        _contratosIdProyecto = new TList<Contratos>();
                    }
                    return _contratosIdProyecto;
                }
                set { _contratosIdProyecto = value; }
            }
			
			/// <summary>
			/// Plain stored reference. Copying happens only in the two Clone methods.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Calendario IdCalendarioSource
			{	
				get { return _idCalendarioSource; }
				set { _idCalendarioSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual CentroCoste IdCentroCosteSource
			{	
				get { return _idCentroCosteSource; }
				set { _idCentroCosteSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{	
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Clientes IdClienteSource
			{	
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{	
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Empleados IdResponsableProyectoSource
			{	
				get { return _idResponsableProyectoSource; }
				set { _idResponsableProyectoSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Prioridad IdPrioridadSource
			{	
				get { return _idPrioridadSource; }
				set { _idPrioridadSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{	
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{	
				get { return _tipoComisionSource; }
				set { _tipoComisionSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual TipoProyecto IdTipoProyectoSource
			{	
				get { return _idTipoProyectoSource; }
				set { _idTipoProyectoSource = value; }
			}
			#region ICloneable Members

			/// <summary>
			/// Used by BeginEdit, AcceptChanges and CancelChanges. Columns are assigned directly;
			/// their strings and nullable values are immutable, so sharing them acts as a copy.
			/// Related objects go through MakeCopyOf without a dictionary. A list is copied only
			/// when its field is already non-null, so an unread list stays null in the clone and
			/// nothing is allocated in the source.
			/// </summary>
			public object Clone()
			{
				ProyectoEntityData _tmp= new ProyectoEntityData();
				_tmp.IdProyecto = IdProyecto;
				_tmp.OriginalIdProyecto = OriginalIdProyecto;
				_tmp.Proyecto = this.Proyecto;
				_tmp.EstadoProyecto = this.EstadoProyecto;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.FechaLimite = this.FechaLimite;
				_tmp.IdTipoProyecto = this.IdTipoProyecto;
				_tmp.IdResponsableProyecto = this.IdResponsableProyecto;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.ObservacionesProyecto = this.ObservacionesProyecto;
				_tmp.EsInversion = this.EsInversion;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.DescripcionProyecto = this.DescripcionProyecto;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.FactorComision = this.FactorComision;
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.HorasPresupuesto = this.HorasPresupuesto;
				_tmp.PorcentajeMargenProyecto = this.PorcentajeMargenProyecto;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.TipoComision = this.TipoComision;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.MostrarServiceDesk = this.MostrarServiceDesk;
				// Null checks skip MakeCopyOf for unset objects. A set object without ICloneable
				// makes MakeCopyOf throw NotSupportedException, and the whole clone fails.
				if (this.IdCalendarioSource != null)
					_tmp.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource) as Calendario;
				if (this.IdCentroCosteSource != null)
					_tmp.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource) as CentroCoste;
				if (this.IdCentroTrabajoSource != null)
					_tmp.IdCentroTrabajoSource = MakeCopyOf(this.IdCentroTrabajoSource) as CentroTrabajo;
				if (this.IdClienteSource != null)
					_tmp.IdClienteSource = MakeCopyOf(this.IdClienteSource) as Clientes;
				if (this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				if (this.IdResponsableProyectoSource != null)
					_tmp.IdResponsableProyectoSource = MakeCopyOf(this.IdResponsableProyectoSource) as Empleados;
				if (this.IdPrioridadSource != null)
					_tmp.IdPrioridadSource = MakeCopyOf(this.IdPrioridadSource) as Prioridad;
				if (this.IdProveedorSource != null)
					_tmp.IdProveedorSource = MakeCopyOf(this.IdProveedorSource) as Proveedor;
				if (this.TipoComisionSource != null)
					_tmp.TipoComisionSource = MakeCopyOf(this.TipoComisionSource) as TipoComision;
				if (this.IdTipoProyectoSource != null)
					_tmp.IdTipoProyectoSource = MakeCopyOf(this.IdTipoProyectoSource) as TipoProyecto;
				// Testing the private field avoids the getter's lazy allocation.
				if(_facturacionEntreCentrosIdProyecto != null)
					_tmp.FacturacionEntreCentrosCollection = (TList<FacturacionEntreCentros>) MakeCopyOf(FacturacionEntreCentrosCollection);
				if(_pedidosCompraIdProyecto != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(PedidosCompraCollection);
				if(_costeProyectoIdProyecto != null)
					_tmp.CosteProyectoCollection = (TList<CosteProyecto>) MakeCopyOf(CosteProyectoCollection);
				if(_muestraCalidadIdProyecto != null)
					_tmp.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(MuestraCalidadCollection);
				if(_pedidosIdProyecto != null)
					_tmp.PedidosCollection = (TList<Pedidos>) MakeCopyOf(PedidosCollection);
				if(_ofertasIdProyecto != null)
					_tmp.OfertasCollection = (TList<Ofertas>) MakeCopyOf(OfertasCollection);
				if(idContactoContactosCollectionFromContactoProyecto != null)
					_tmp.IdContactoContactosCollection_From_ContactoProyecto = (TList<Contactos>) MakeCopyOf(IdContactoContactosCollection_From_ContactoProyecto);
				if(_parteOTMIdProyecto != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection);
				if(_muestraIdProyecto != null)
					_tmp.MuestraCollection = (TList<Muestra>) MakeCopyOf(MuestraCollection);
				if(_contactoProyectoIdProyecto != null)
					_tmp.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(ContactoProyectoCollection);
				if(_facturasIdProyecto != null)
					_tmp.FacturasCollection = (TList<Facturas>) MakeCopyOf(FacturasCollection);
				if(_albaranCompraIdProyecto != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(AlbaranCompraCollection);
				if(_oTMIdProyecto != null)
					_tmp.OTMCollection = (TList<OTM>) MakeCopyOf(OTMCollection);
				if(_albaranesIdProyecto != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(AlbaranesCollection);
				if(_seguimientoComercialIdProyecto != null)
					_tmp.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(SeguimientoComercialCollection);
				if(_facturaCompraIdProyecto != null)
					_tmp.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(FacturaCompraCollection);
				if(_contratosCompraIdProyecto != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(ContratosCompraCollection);
				if(_gastoEmpleadoIdProyecto != null)
					_tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>) MakeCopyOf(GastoEmpleadoCollection);
				if(_incidenciaIdProyecto != null)
					_tmp.IncidenciaCollection = (TList<Incidencia>) MakeCopyOf(IncidenciaCollection);
				if(_contratosIdProyecto != null)
					_tmp.ContratosCollection = (TList<Contratos>) MakeCopyOf(ContratosCollection);
				// EntityState is copied too, so putting back a clone also restores the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Dictionary form of the clone. Unlike Clone(), it reads every list through its
			/// getter, so both this holder and the clone end up with non-null lists. It does not
			/// register this holder in the dictionary.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
                // A null dictionary is replaced with an empty Hashtable so the lookups below can
                // run.
                if (existingCopies == null) existingCopies = new Hashtable();
				ProyectoEntityData _tmp= new ProyectoEntityData();
				_tmp.IdProyecto = IdProyecto;
				_tmp.OriginalIdProyecto = OriginalIdProyecto;
				_tmp.Proyecto = this.Proyecto;
				_tmp.EstadoProyecto = this.EstadoProyecto;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.FechaLimite = this.FechaLimite;
				_tmp.IdTipoProyecto = this.IdTipoProyecto;
				_tmp.IdResponsableProyecto = this.IdResponsableProyecto;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.ObservacionesProyecto = this.ObservacionesProyecto;
				_tmp.EsInversion = this.EsInversion;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdCentroTrabajo = this.IdCentroTrabajo;
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.DescripcionProyecto = this.DescripcionProyecto;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.FactorComision = this.FactorComision;
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.HorasPresupuesto = this.HorasPresupuesto;
				_tmp.PorcentajeMargenProyecto = this.PorcentajeMargenProyecto;
				_tmp.ImporteComision = this.ImporteComision;
				_tmp.TipoComision = this.TipoComision;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.MostrarServiceDesk = this.MostrarServiceDesk;
				// Reuses a related object's copy when the dictionary already has one; otherwise
				// copies it with the dictionary. A null source stays null.
				if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
					_tmp.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
				else
					_tmp.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario; 	
				if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
					_tmp.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
				else
					_tmp.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste; 	
				if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
					_tmp.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
				else
					_tmp.IdCentroTrabajoSource = MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo; 	
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					_tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				else
					_tmp.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes; 	
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					_tmp.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos; 	
				if (this.IdResponsableProyectoSource != null && existingCopies.Contains(this.IdResponsableProyectoSource))
					_tmp.IdResponsableProyectoSource = existingCopies[this.IdResponsableProyectoSource] as Empleados;
				else
					_tmp.IdResponsableProyectoSource = MakeCopyOf(this.IdResponsableProyectoSource, existingCopies) as Empleados; 	
				if (this.IdPrioridadSource != null && existingCopies.Contains(this.IdPrioridadSource))
					_tmp.IdPrioridadSource = existingCopies[this.IdPrioridadSource] as Prioridad;
				else
					_tmp.IdPrioridadSource = MakeCopyOf(this.IdPrioridadSource, existingCopies) as Prioridad; 	
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
				else
					_tmp.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor; 	
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource))
					_tmp.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision;
				else
					_tmp.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision; 	
				if (this.IdTipoProyectoSource != null && existingCopies.Contains(this.IdTipoProyectoSource))
					_tmp.IdTipoProyectoSource = existingCopies[this.IdTipoProyectoSource] as TipoProyecto;
				else
					_tmp.IdTipoProyectoSource = MakeCopyOf(this.IdTipoProyectoSource, existingCopies) as TipoProyecto; 	
				// Lists are not looked up in the dictionary before copying; MakeCopyOf hands the
				// dictionary to lists that implement ICloneableEx.
				_tmp.FacturacionEntreCentrosCollection = (TList<FacturacionEntreCentros>) MakeCopyOf(FacturacionEntreCentrosCollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(PedidosCompraCollection, existingCopies);
				_tmp.CosteProyectoCollection = (TList<CosteProyecto>) MakeCopyOf(CosteProyectoCollection, existingCopies);
				_tmp.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(MuestraCalidadCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>) MakeCopyOf(PedidosCollection, existingCopies);
				_tmp.OfertasCollection = (TList<Ofertas>) MakeCopyOf(OfertasCollection, existingCopies);
				_tmp.IdContactoContactosCollection_From_ContactoProyecto = (TList<Contactos>) MakeCopyOf(IdContactoContactosCollection_From_ContactoProyecto, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
				_tmp.MuestraCollection = (TList<Muestra>) MakeCopyOf(MuestraCollection, existingCopies);
				_tmp.ContactoProyectoCollection = (TList<ContactoProyecto>) MakeCopyOf(ContactoProyectoCollection, existingCopies);
				_tmp.FacturasCollection = (TList<Facturas>) MakeCopyOf(FacturasCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(AlbaranCompraCollection, existingCopies);
				_tmp.OTMCollection = (TList<OTM>) MakeCopyOf(OTMCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(AlbaranesCollection, existingCopies);
				_tmp.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(SeguimientoComercialCollection, existingCopies);
				_tmp.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(FacturaCompraCollection, existingCopies);
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(ContratosCompraCollection, existingCopies);
				_tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>) MakeCopyOf(GastoEmpleadoCollection, existingCopies);
				_tmp.IncidenciaCollection = (TList<Incidencia>) MakeCopyOf(IncidenciaCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>) MakeCopyOf(ContratosCollection, existingCopies);
				// State is copied last, as in Clone().
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion			
			/// <summary>
			/// Gets or sets the entity's state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Every new holder starts as Added. A freshly built entity, including one reset by
			/// CancelChanges without a snapshot, therefore reports Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
		}
		#endregion
		#endregion
    } // End Class	

} // end namespace
