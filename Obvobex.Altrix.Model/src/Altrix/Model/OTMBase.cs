/*
 * Holds one row of the OTM table as an editable, change-tracked entity. Every column property
 * reads and writes a nested OTMEntityData object. A setter that receives a new value raises
 * ColumnChanging, stores the value, moves the state from Unchanged to Changed, raises
 * ColumnChanged and PropertyChanged, and may notify the parent TList. AcceptChanges snapshots that
 * data into _originalData, and IsPropertyChanged, HasDataChanged, CancelChanges and
 * GetOriginalEntity compare against or restore from the snapshot, while the IEditableObject
 * methods keep a second snapshot for one BeginEdit round. Copy and the map-taking Clone duplicate
 * values, related objects and child collections through a shared identity map, and Equals,
 * GetHashCode and ToString work over all 44 column values.
 */
#region Using Directives
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents an object that maps to the 'OTM' table.
	///	</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class OTMBase : EntityBase, IOTM, IEntityId<Obvobex.Altrix.Model.OTMKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values, related objects, child collections and the EntityState all live
		/// in this one object. Replacing it, as CancelEdit and CancelChanges do, therefore swaps
		/// every one of them at once. Each public column, Source and collection property is only a
		/// view over this field, so nothing else holds entity values.
		/// </summary>
		private OTMBase.OTMEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first call. While it is null,
		/// IsPropertyChanged and HasDataChanged report true and CancelChanges falls back to an
		/// empty data object. The OriginalData property hands out this same reference rather than a
		/// copy.
		/// </summary>
		private OTMBase.OTMEntityData _originalData;
		/// <summary>
		/// Clone of entityData made by IEditableObject.BeginEdit and put back by CancelEdit. It is
		/// null outside an edit round, because both EndEdit and CancelEdit clear it.
		/// </summary>
		private OTMBase.OTMEntityData backupData;
		/// <summary>
		/// Filled by the EntityTrackingKey getter on first read and reused afterwards; stays null
		/// until then.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Marked NonSerialized, so an entity that is serialized and restored comes back with no
		/// parent collection. OnEntityChanged and CancelEdit then skip their parent steps until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<OTM> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter. The IdOTM setter writes through it, so the key's
		/// IdOTM follows the entity's IdOTM from then on.
		/// </summary>
		private Obvobex.Altrix.Model.OTMKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a nested BeginEdit from
		/// overwriting the backup, and it holds back the per-column notices to the parent
		/// collection in OnEntityChanged.
		/// </summary>
		private bool inTxn = false;
		#endregion 
	
		#region Events Triggers
		//Event trigger
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Fires when a column in this Entity is changed.
		/// </summary>
		[field:NonSerialized]
		public event OTMEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after any of the columns in this Entity was changed.
		/// </summary>
		[field:NonSerialized]
		public event OTMEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
			
		/// <summary>
		///		Initializes a new instance of the <see cref='Obvobex.Altrix.Model.OTMBase'/> class.
		/// </summary>
		public OTMBase()
		{
			// A fresh OTMEntityData starts in the Added state with every column at its default: 0
			// for numbers, false for flags, null for strings and nullable columns, and
			// DateTime.MinValue for FechaAlta. A new entity therefore counts as added until
			// something sets another state.
			this.entityData = new OTMBase.OTMEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OTM"/> class.
		/// </summary>		
		/// <param name="_idOTM"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		/// <param name="_idActivo"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_descripcionTarea"></param>
		/// <param name="_estadoOT"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_cuentaMantenimiento"></param>
		/// <param name="_porcentajeCompletado"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_idNode"></param>
		/// <param name="_duracion"></param>
		/// <param name="_idPropuestaMejora"></param>
		/// <param name="_idTipoTarea"></param>
		/// <param name="_idTipoTratamiento"></param>
		/// <param name="_idOTMPadre"></param>
		/// <param name="_orden"></param>
		/// <param name="_nodePath"></param>
		/// <param name="_nodeDepth"></param>
		/// <param name="_tarea"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_duranteElDia"></param>
		/// <param name="_esSerie"></param>
		/// <param name="_idPlan"></param>
		/// <param name="_idOTMSerie"></param>
		/// <param name="_fechaInicioRecurrencia"></param>
		/// <param name="_tipoRecurrencia"></param>
		/// <param name="_idResponsableSupervision"></param>
		/// <param name="_frecuenciaTarea"></param>
		/// <param name="_esLineal"></param>
		/// <param name="_esHito"></param>
		/// <param name="_idPrioridad"></param>
		/// <param name="_idCliente"></param>
		/// <param name="_idUsuarioCreador"></param>
		/// <param name="_idEmpleadoCreador"></param>
		/// <param name="_idOTMDependencias"></param>
		/// <param name="_conclusionesTarea"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_fechaAlta"></param>
		/// <param name="_esNoPlanificada"></param>
		/// <param name="_costeEstimadoTarea"></param>
		/// <param name="_creadaDesdeParte"></param>
		public OTMBase(long _idOTM, string _idProyecto, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, Nullable<int> _idActivo, Nullable<int> _idOperacion, string _descripcionTarea, int _estadoOT, bool _bloqueado, Nullable<long> _cuentaMantenimiento, decimal _porcentajeCompletado, Nullable<long> _idIncidencia, Nullable<int> _idNode, decimal _duracion, Nullable<long> _idPropuestaMejora, Nullable<int> _idTipoTarea, Nullable<int> _idTipoTratamiento, Nullable<long> _idOTMPadre, int _orden, string _nodePath, int _nodeDepth, string _tarea, string _idDepartamento, bool _duranteElDia, bool _esSerie, Nullable<int> _idPlan, Nullable<long> _idOTMSerie, Nullable<DateTime> _fechaInicioRecurrencia, int _tipoRecurrencia, string _idResponsableSupervision, string _frecuenciaTarea, bool _esLineal, bool _esHito, Nullable<int> _idPrioridad, string _idCliente, string _idUsuarioCreador, string _idEmpleadoCreador, string _idOTMDependencias, string _conclusionesTarea, string _idProveedor, DateTime _fechaAlta, bool _esNoPlanificada, Nullable<decimal> _costeEstimadoTarea, bool _creadaDesdeParte)
		{
			// Same starting point as the parameterless constructor: fresh data in the Added state
			// and no edit backup. This must come before the assignments below, because every
			// setter reads and writes entityData.
			this.entityData = new OTMBase.OTMEntityData();
			this.backupData = null;

			// Each value goes through its public setter, so the normal change path runs. A value
			// equal to the data default is skipped entirely; any other value raises
			// ColumnChanging, ColumnChanged and PropertyChanged. The state stays Added throughout,
			// because setters only promote Unchanged to Changed. For example, _idOTM = 0 equals
			// the default 0L, so the setter returns early and EntityId is never created here.
			this.IdOTM = _idOTM;
			this.IdProyecto = _idProyecto;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdActivo = _idActivo;
			this.IdOperacion = _idOperacion;
			this.DescripcionTarea = _descripcionTarea;
			this.EstadoOT = _estadoOT;
			this.Bloqueado = _bloqueado;
			this.CuentaMantenimiento = _cuentaMantenimiento;
			this.PorcentajeCompletado = _porcentajeCompletado;
			this.IdIncidencia = _idIncidencia;
			this.IdNode = _idNode;
			this.Duracion = _duracion;
			this.IdPropuestaMejora = _idPropuestaMejora;
			this.IdTipoTarea = _idTipoTarea;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdOTMPadre = _idOTMPadre;
			this.Orden = _orden;
			this.NodePath = _nodePath;
			this.NodeDepth = _nodeDepth;
			this.Tarea = _tarea;
			this.IdDepartamento = _idDepartamento;
			this.DuranteElDia = _duranteElDia;
			this.EsSerie = _esSerie;
			this.IdPlan = _idPlan;
			this.IdOTMSerie = _idOTMSerie;
			this.FechaInicioRecurrencia = _fechaInicioRecurrencia;
			this.TipoRecurrencia = _tipoRecurrencia;
			this.IdResponsableSupervision = _idResponsableSupervision;
			this.FrecuenciaTarea = _frecuenciaTarea;
			this.EsLineal = _esLineal;
			this.EsHito = _esHito;
			this.IdPrioridad = _idPrioridad;
			this.IdCliente = _idCliente;
			this.IdUsuarioCreador = _idUsuarioCreador;
			this.IdEmpleadoCreador = _idEmpleadoCreador;
			this.IdOTMDependencias = _idOTMDependencias;
			this.ConclusionesTarea = _conclusionesTarea;
			this.IdProveedor = _idProveedor;
			// FechaAlta is not nullable. Passing DateTime.MinValue matches the data default and
			// makes the setter a no-op; any other value is stored and raises the usual events.
			this.FechaAlta = _fechaAlta;
			this.EsNoPlanificada = _esNoPlanificada;
			this.CosteEstimadoTarea = _costeEstimadoTarea;
			this.CreadaDesdeParte = _creadaDesdeParte;
		}

		/// <summary>
		/// Create a new <see cref="OTM"/> instance.
		/// If properties are modified, you must call Save() to persist the new item.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_fechaInicio"></param>
		/// <param name="_fechaFin"></param>
		/// <param name="_idActivo"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_descripcionTarea"></param>
		/// <param name="_estadoOT"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_cuentaMantenimiento"></param>
		/// <param name="_porcentajeCompletado"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_idNode"></param>
		/// <param name="_duracion"></param>
		/// <param name="_idPropuestaMejora"></param>
		/// <param name="_idTipoTarea"></param>
		/// <param name="_idTipoTratamiento"></param>
		/// <param name="_idOTMPadre"></param>
		/// <param name="_orden"></param>
		/// <param name="_nodePath"></param>
		/// <param name="_nodeDepth"></param>
		/// <param name="_tarea"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_duranteElDia"></param>
		/// <param name="_esSerie"></param>
		/// <param name="_idPlan"></param>
		/// <param name="_idOTMSerie"></param>
		/// <param name="_fechaInicioRecurrencia"></param>
		/// <param name="_tipoRecurrencia"></param>
		/// <param name="_idResponsableSupervision"></param>
		/// <param name="_frecuenciaTarea"></param>
		/// <param name="_esLineal"></param>
		/// <param name="_esHito"></param>
		/// <param name="_idPrioridad"></param>
		/// <param name="_idCliente"></param>
		/// <param name="_idUsuarioCreador"></param>
		/// <param name="_idEmpleadoCreador"></param>
		/// <param name="_idOTMDependencias"></param>
		/// <param name="_conclusionesTarea"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_fechaAlta"></param>
		/// <param name="_esNoPlanificada"></param>
		/// <param name="_costeEstimadoTarea"></param>
		/// <param name="_creadaDesdeParte"></param>
		/// <returns>An instance of the <see cref="OTM"/> class.</returns>
		public static OTM CreateOTM(long _idOTM, string _idProyecto, Nullable<DateTime> _fechaInicio, Nullable<DateTime> _fechaFin, Nullable<int> _idActivo, Nullable<int> _idOperacion, string _descripcionTarea, int _estadoOT, bool _bloqueado, Nullable<long> _cuentaMantenimiento, decimal _porcentajeCompletado, Nullable<long> _idIncidencia, Nullable<int> _idNode, decimal _duracion, Nullable<long> _idPropuestaMejora, Nullable<int> _idTipoTarea, Nullable<int> _idTipoTratamiento, Nullable<long> _idOTMPadre, int _orden, string _nodePath, int _nodeDepth, string _tarea, string _idDepartamento, bool _duranteElDia, bool _esSerie, Nullable<int> _idPlan, Nullable<long> _idOTMSerie, Nullable<DateTime> _fechaInicioRecurrencia, int _tipoRecurrencia, string _idResponsableSupervision, string _frecuenciaTarea, bool _esLineal, bool _esHito, Nullable<int> _idPrioridad, string _idCliente, string _idUsuarioCreador, string _idEmpleadoCreador, string _idOTMDependencias, string _conclusionesTarea, string _idProveedor, DateTime _fechaAlta, bool _esNoPlanificada, Nullable<decimal> _costeEstimadoTarea, bool _creadaDesdeParte)
		{
			// Builds through the parameterless OTM constructor and then the same setters, in the
			// same order, as the parameterised constructor, but returns the OTM type.
			// OriginalIdOTM is not among the parameters, so it is never set here.
			// GetOriginalEntity uses this factory to rebuild an entity from the snapshot.
			OTM newOTM = new OTM();
			newOTM.IdOTM = _idOTM;
			newOTM.IdProyecto = _idProyecto;
			newOTM.FechaInicio = _fechaInicio;
			newOTM.FechaFin = _fechaFin;
			newOTM.IdActivo = _idActivo;
			newOTM.IdOperacion = _idOperacion;
			newOTM.DescripcionTarea = _descripcionTarea;
			newOTM.EstadoOT = _estadoOT;
			newOTM.Bloqueado = _bloqueado;
			newOTM.CuentaMantenimiento = _cuentaMantenimiento;
			newOTM.PorcentajeCompletado = _porcentajeCompletado;
			newOTM.IdIncidencia = _idIncidencia;
			newOTM.IdNode = _idNode;
			newOTM.Duracion = _duracion;
			newOTM.IdPropuestaMejora = _idPropuestaMejora;
			newOTM.IdTipoTarea = _idTipoTarea;
			newOTM.IdTipoTratamiento = _idTipoTratamiento;
			newOTM.IdOTMPadre = _idOTMPadre;
			newOTM.Orden = _orden;
			newOTM.NodePath = _nodePath;
			newOTM.NodeDepth = _nodeDepth;
			newOTM.Tarea = _tarea;
			newOTM.IdDepartamento = _idDepartamento;
			newOTM.DuranteElDia = _duranteElDia;
			newOTM.EsSerie = _esSerie;
			newOTM.IdPlan = _idPlan;
			newOTM.IdOTMSerie = _idOTMSerie;
			newOTM.FechaInicioRecurrencia = _fechaInicioRecurrencia;
			newOTM.TipoRecurrencia = _tipoRecurrencia;
			newOTM.IdResponsableSupervision = _idResponsableSupervision;
			newOTM.FrecuenciaTarea = _frecuenciaTarea;
			newOTM.EsLineal = _esLineal;
			newOTM.EsHito = _esHito;
			newOTM.IdPrioridad = _idPrioridad;
			newOTM.IdCliente = _idCliente;
			newOTM.IdUsuarioCreador = _idUsuarioCreador;
			newOTM.IdEmpleadoCreador = _idEmpleadoCreador;
			newOTM.IdOTMDependencias = _idOTMDependencias;
			newOTM.ConclusionesTarea = _conclusionesTarea;
			newOTM.IdProveedor = _idProveedor;
			newOTM.FechaAlta = _fechaAlta;
			newOTM.EsNoPlanificada = _esNoPlanificada;
			newOTM.CosteEstimadoTarea = _costeEstimadoTarea;
			newOTM.CreadaDesdeParte = _creadaDesdeParte;
			return newOTM;
		}

		#endregion
		
		#region Public Properties
		
			
		/// <summary>
		/// Gets or sets the IdOTM property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdOTM
		{
			get{ return entityData.IdOTM; }
			set
			{
				// Equal values end the setter here. Re-assigning the current value raises no
				// events, does not mark the entity Changed and sends nothing to the parent. A
				// bound control that writes back an unchanged value therefore leaves the entity as
				// it was.
				if (entityData.IdOTM == value)
					return;

				// ColumnChanging receives the value as it was before the assignment, because
				// entityData still holds the old one at this point; ColumnChanged below receives
				// the new one. Both are silent while SuppressEntityEvents is set.
				OnColumnChanging(OTMColumn.IdOTM, entityData.IdOTM);
				entityData.IdOTM = value;
				// Only this setter touches the key. Reading EntityId creates the OTMKey on first
				// use, and the new id is copied into it so that the key follows the primary-key
				// column. The cached EntityTrackingKey is not rebuilt when this happens.
				EntityId.IdOTM = value;
				// Only Unchanged is promoted to Changed. An Added entity stays Added, so an entity
				// that has never been accepted keeps being treated as new however many columns
				// change.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Raised after the value is stored and the state is updated, so handlers read the
				// final value and state. OnColumnChanged then forwards the change to the parent
				// collection through OnEntityChanged.
				OnColumnChanged(OTMColumn.IdOTM, entityData.IdOTM);
				// PropertyChanged comes last, after ColumnChanged. Binding listeners therefore see
				// the value, the EntityState and the parent notice already in place.
				OnPropertyChanged("IdOTM");
			}
		}		
		
		/// <summary>
		/// Gets or sets the original value of the IdOTM property. 
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdOTM
		{
			// A plain pass-through that raises no events and makes no state change. It is copied
			// by Copy and by both OTMEntityData.Clone methods. IsPropertyChanged, HasDataChanged
			// and ValueEquals do not compare it.
			get{ return entityData.OriginalIdOTM; }
			set{ entityData.OriginalIdOTM = value; }
		}
			
		/// <summary>
		/// Gets or sets the IdProyecto property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get{ return entityData.IdProyecto; }
			set
			{
				// String comparison with == is ordinal and case-sensitive, and null differs from
				// an empty string, so changing "A" to "a" or null to "" both count as changes. The
				// 15-character limit from AddValidationRules is not applied in the setter: longer
				// text is stored and is only flagged when the rules are checked.
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(OTMColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		
		/// <summary>
		/// Gets or sets the FechaInicio property. 
		/// </summary>
		/// <value>This type is date.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<DateTime> FechaInicio
		{
			get{ return entityData.FechaInicio; }
			set
			{
				// Nullable comparison: two nulls are equal, a null and a value are not, and two
				// values must match to the tick. A different time of day on the same date is
				// therefore still a change, even though the column holds a date.
				if (entityData.FechaInicio == value)
					return;

				OnColumnChanging(OTMColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		
		/// <summary>
		/// Gets or sets the FechaFin property. 
		/// </summary>
		/// <value>This type is date.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<DateTime> FechaFin
		{
			get{ return entityData.FechaFin; }
			set
			{
				// Stored independently of FechaInicio; nothing in this class compares the two
				// dates with each other.
				if (entityData.FechaFin == value)
					return;

				OnColumnChanging(OTMColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdActivo property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdActivo
		{
			get{ return entityData.IdActivo; }
			set
			{
				// Changing the id does not touch IdActivoSource. A loaded Activo object, if there
				// is one, keeps describing the old value until it is replaced. The same holds for
				// every other column that has a matching Source property.
				if (entityData.IdActivo == value)
					return;

				OnColumnChanging(OTMColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdOperacion property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdOperacion
		{
			get{ return entityData.IdOperacion; }
			set
			{
				// Nullable int whose loaded Operacion object, if any, sits in IdOperacionSource.
				// Copy copies that object separately from this number, so the two can differ on
				// the copy exactly as they did on the original.
				if (entityData.IdOperacion == value)
					return;

				OnColumnChanging(OTMColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		/// <summary>
		/// Gets or sets the DescripcionTarea property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionTarea
		{
			get{ return entityData.DescripcionTarea; }
			set
			{
				// Limited to 2048 characters by AddValidationRules, and only checked when the
				// validation rules run; the setter itself stores text of any length.
				if (entityData.DescripcionTarea == value)
					return;

				OnColumnChanging(OTMColumn.DescripcionTarea, entityData.DescripcionTarea);
				entityData.DescripcionTarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.DescripcionTarea, entityData.DescripcionTarea);
				OnPropertyChanged("DescripcionTarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the EstadoOT property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoOT
		{
			get{ return entityData.EstadoOT; }
			set
			{
				// Non-nullable int defaulting to 0, so assigning 0 to a new entity returns early
				// with no events. This class defines no meaning for the individual numbers.
				if (entityData.EstadoOT == value)
					return;

				OnColumnChanging(OTMColumn.EstadoOT, entityData.EstadoOT);
				entityData.EstadoOT = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.EstadoOT, entityData.EstadoOT);
				OnPropertyChanged("EstadoOT");
			}
		}
		
		/// <summary>
		/// Gets or sets the Bloqueado property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get{ return entityData.Bloqueado; }
			set
			{
				// A bool column: only a real flip between true and false gets past the equality
				// check and marks the entity Changed.
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(OTMColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		/// <summary>
		/// Gets or sets the CuentaMantenimiento property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> CuentaMantenimiento
		{
			get{ return entityData.CuentaMantenimiento; }
			set
			{
				// Nullable long. Assigning null when the column already holds null is a no-op,
				// while null to 5 or 5 to null both count as changes.
				if (entityData.CuentaMantenimiento == value)
					return;

				OnColumnChanging(OTMColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				entityData.CuentaMantenimiento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				OnPropertyChanged("CuentaMantenimiento");
			}
		}
		
		/// <summary>
		/// Gets or sets the PorcentajeCompletado property. 
		/// </summary>
		/// <value>This type is decimal.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PorcentajeCompletado
		{
			get{ return entityData.PorcentajeCompletado; }
			set
			{
				// Decimal equality is numeric, so 50.0M and 50.00M are equal and the setter
				// returns early even though the scale differs. No range is enforced here; any
				// decimal is stored as given.
				if (entityData.PorcentajeCompletado == value)
					return;

				OnColumnChanging(OTMColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);
				entityData.PorcentajeCompletado = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);
				OnPropertyChanged("PorcentajeCompletado");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdIncidencia property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdIncidencia
		{
			get{ return entityData.IdIncidencia; }
			set
			{
				// Nullable long. ToString and GetHashCode render it through its own ToString, so a
				// value of 7 appears as "7" and null as empty text.
				if (entityData.IdIncidencia == value)
					return;

				OnColumnChanging(OTMColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdNode property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdNode
		{
			get{ return entityData.IdNode; }
			set
			{
				// Its related object is an OrganizacionActivo held in IdNodeSource. The Source
				// type is not named after the column, so look it up by property rather than by
				// type name.
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(OTMColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		/// <summary>
		/// Gets or sets the Duracion property. 
		/// </summary>
		/// <value>This type is decimal.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Duracion
		{
			get{ return entityData.Duracion; }
			set
			{
				// Compared numerically like PorcentajeCompletado and stored without any range
				// check.
				if (entityData.Duracion == value)
					return;

				OnColumnChanging(OTMColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdPropuestaMejora property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdPropuestaMejora
		{
			get{ return entityData.IdPropuestaMejora; }
			set
			{
				// Nullable long whose Source property holds a PropuestaMejora; assigning the id
				// neither loads nor clears that object.
				if (entityData.IdPropuestaMejora == value)
					return;

				OnColumnChanging(OTMColumn.IdPropuestaMejora, entityData.IdPropuestaMejora);
				entityData.IdPropuestaMejora = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdPropuestaMejora, entityData.IdPropuestaMejora);
				OnPropertyChanged("IdPropuestaMejora");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdTipoTarea property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdTipoTarea
		{
			get{ return entityData.IdTipoTarea; }
			set
			{
				// Raises the same ColumnChanging and ColumnChanged pair as every column, tagged
				// with OTMColumn.IdTipoTarea. That tag is how a single handler attached to the
				// events tells the columns apart.
				if (entityData.IdTipoTarea == value)
					return;

				OnColumnChanging(OTMColumn.IdTipoTarea, entityData.IdTipoTarea);
				entityData.IdTipoTarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdTipoTarea, entityData.IdTipoTarea);
				OnPropertyChanged("IdTipoTarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdTipoTratamiento property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdTipoTratamiento
		{
			get{ return entityData.IdTipoTratamiento; }
			set
			{
				// Nullable int; a Copy carries both this value and IdTipoTratamientoSource, which
				// are copied independently of each other.
				if (entityData.IdTipoTratamiento == value)
					return;

				OnColumnChanging(OTMColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				entityData.IdTipoTratamiento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdOTMPadre property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdOTMPadre
		{
			get{ return entityData.IdOTMPadre; }
			set
			{
				// Links this entity to another OTM row by number. IdOTMPadreSource and the other
				// entity's OTMCollectionGetByIdOTMPadre are not updated by this setter.
				if (entityData.IdOTMPadre == value)
					return;

				OnColumnChanging(OTMColumn.IdOTMPadre, entityData.IdOTMPadre);
				entityData.IdOTMPadre = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdOTMPadre, entityData.IdOTMPadre);
				OnPropertyChanged("IdOTMPadre");
			}
		}
		
		/// <summary>
		/// Gets or sets the Orden property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Orden
		{
			get{ return entityData.Orden; }
			set
			{
				// Non-nullable int defaulting to 0; the class keeps no rule on its value and
				// stores it as given.
				if (entityData.Orden == value)
					return;

				OnColumnChanging(OTMColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		
		/// <summary>
		/// Gets or sets the NodePath property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NodePath
		{
			get{ return entityData.NodePath; }
			set
			{
				// Limited to 255 characters by AddValidationRules. NodeDepth is a separate column
				// and is not derived from this path here.
				if (entityData.NodePath == value)
					return;

				OnColumnChanging(OTMColumn.NodePath, entityData.NodePath);
				entityData.NodePath = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.NodePath, entityData.NodePath);
				OnPropertyChanged("NodePath");
			}
		}
		
		/// <summary>
		/// Gets or sets the NodeDepth property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int NodeDepth
		{
			get{ return entityData.NodeDepth; }
			set
			{
				// Kept apart from NodePath; changing one does not recompute the other.
				if (entityData.NodeDepth == value)
					return;

				OnColumnChanging(OTMColumn.NodeDepth, entityData.NodeDepth);
				entityData.NodeDepth = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.NodeDepth, entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
			}
		}
		
		/// <summary>
		/// Gets or sets the Tarea property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Tarea
		{
			get{ return entityData.Tarea; }
			set
			{
				// Limited to 150 characters by AddValidationRules.
				if (entityData.Tarea == value)
					return;

				OnColumnChanging(OTMColumn.Tarea, entityData.Tarea);
				entityData.Tarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.Tarea, entityData.Tarea);
				OnPropertyChanged("Tarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdDepartamento property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get{ return entityData.IdDepartamento; }
			set
			{
				// A string id limited to 20 characters by AddValidationRules; IdDepartamentoSource
				// is not resolved from it.
				if (entityData.IdDepartamento == value)
					return;

				OnColumnChanging(OTMColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		
		/// <summary>
		/// Gets or sets the DuranteElDia property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool DuranteElDia
		{
			get{ return entityData.DuranteElDia; }
			set
			{
				// A bool column. ToString passes it to string.Format, which prints True or False.
				if (entityData.DuranteElDia == value)
					return;

				OnColumnChanging(OTMColumn.DuranteElDia, entityData.DuranteElDia);
				entityData.DuranteElDia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.DuranteElDia, entityData.DuranteElDia);
				OnPropertyChanged("DuranteElDia");
			}
		}
		
		/// <summary>
		/// Gets or sets the EsSerie property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsSerie
		{
			get{ return entityData.EsSerie; }
			set
			{
				// Only flips this flag. IdOTMSerie, FechaInicioRecurrencia and TipoRecurrencia are
				// set through their own setters and are not checked against it.
				if (entityData.EsSerie == value)
					return;

				OnColumnChanging(OTMColumn.EsSerie, entityData.EsSerie);
				entityData.EsSerie = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.EsSerie, entityData.EsSerie);
				OnPropertyChanged("EsSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdPlan property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdPlan
		{
			get{ return entityData.IdPlan; }
			set
			{
				// Nullable int; assigning it does not load or clear IdPlanSource.
				if (entityData.IdPlan == value)
					return;

				OnColumnChanging(OTMColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdOTMSerie property. 
		/// </summary>
		/// <value>This type is bigint.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<long> IdOTMSerie
		{
			get{ return entityData.IdOTMSerie; }
			set
			{
				// Refers to another OTM row by number. IdOTMSerieSource and the other entity's
				// OTMCollectionGetByIdOTMSerie are left as they are.
				if (entityData.IdOTMSerie == value)
					return;

				OnColumnChanging(OTMColumn.IdOTMSerie, entityData.IdOTMSerie);
				entityData.IdOTMSerie = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdOTMSerie, entityData.IdOTMSerie);
				OnPropertyChanged("IdOTMSerie");
			}
		}
		
		/// <summary>
		/// Gets or sets the FechaInicioRecurrencia property. 
		/// </summary>
		/// <value>This type is date.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<DateTime> FechaInicioRecurrencia
		{
			get{ return entityData.FechaInicioRecurrencia; }
			set
			{
				// Nullable date, compared to the tick in the same way as FechaInicio.
				if (entityData.FechaInicioRecurrencia == value)
					return;

				OnColumnChanging(OTMColumn.FechaInicioRecurrencia, entityData.FechaInicioRecurrencia);
				entityData.FechaInicioRecurrencia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.FechaInicioRecurrencia, entityData.FechaInicioRecurrencia);
				OnPropertyChanged("FechaInicioRecurrencia");
			}
		}
		
		/// <summary>
		/// Gets or sets the TipoRecurrencia property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int TipoRecurrencia
		{
			get{ return entityData.TipoRecurrencia; }
			set
			{
				// Non-nullable int defaulting to 0, so a new entity reads 0 here before any
				// assignment.
				if (entityData.TipoRecurrencia == value)
					return;

				OnColumnChanging(OTMColumn.TipoRecurrencia, entityData.TipoRecurrencia);
				entityData.TipoRecurrencia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.TipoRecurrencia, entityData.TipoRecurrencia);
				OnPropertyChanged("TipoRecurrencia");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdResponsableSupervision property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdResponsableSupervision
		{
			get{ return entityData.IdResponsableSupervision; }
			set
			{
				// Limited to 15 characters by AddValidationRules; the related Cargos object lives
				// separately in IdResponsableSupervisionSource.
				if (entityData.IdResponsableSupervision == value)
					return;

				OnColumnChanging(OTMColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				entityData.IdResponsableSupervision = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				OnPropertyChanged("IdResponsableSupervision");
			}
		}
		
		/// <summary>
		/// Gets or sets the FrecuenciaTarea property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string FrecuenciaTarea
		{
			get{ return entityData.FrecuenciaTarea; }
			set
			{
				// Text limited to 100 characters by AddValidationRules; this class neither parses
				// nor interprets it.
				if (entityData.FrecuenciaTarea == value)
					return;

				OnColumnChanging(OTMColumn.FrecuenciaTarea, entityData.FrecuenciaTarea);
				entityData.FrecuenciaTarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.FrecuenciaTarea, entityData.FrecuenciaTarea);
				OnPropertyChanged("FrecuenciaTarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the EsLineal property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsLineal
		{
			get{ return entityData.EsLineal; }
			set
			{
				// bool. ValueEquals compares bool columns directly, with no null branches.
				if (entityData.EsLineal == value)
					return;

				OnColumnChanging(OTMColumn.EsLineal, entityData.EsLineal);
				entityData.EsLineal = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.EsLineal, entityData.EsLineal);
				OnPropertyChanged("EsLineal");
			}
		}
		
		/// <summary>
		/// Gets or sets the EsHito property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsHito
		{
			get{ return entityData.EsHito; }
			set
			{
				// bool. Like the other flags it defaults to false, so assigning false to a new
				// entity raises nothing.
				if (entityData.EsHito == value)
					return;

				OnColumnChanging(OTMColumn.EsHito, entityData.EsHito);
				entityData.EsHito = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.EsHito, entityData.EsHito);
				OnPropertyChanged("EsHito");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdPrioridad property. 
		/// </summary>
		/// <value>This type is int.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<int> IdPrioridad
		{
			get{ return entityData.IdPrioridad; }
			set
			{
				// Nullable int; its Prioridad object, if loaded, stays in IdPrioridadSource
				// regardless of this value.
				if (entityData.IdPrioridad == value)
					return;

				OnColumnChanging(OTMColumn.IdPrioridad, entityData.IdPrioridad);
				entityData.IdPrioridad = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdPrioridad, entityData.IdPrioridad);
				OnPropertyChanged("IdPrioridad");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdCliente property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCliente
		{
			get{ return entityData.IdCliente; }
			set
			{
				// String id limited to 20 characters, the same limit used for IdDepartamento,
				// IdEmpleadoCreador and IdProveedor.
				if (entityData.IdCliente == value)
					return;

				OnColumnChanging(OTMColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdUsuarioCreador property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUsuarioCreador
		{
			get{ return entityData.IdUsuarioCreador; }
			set
			{
				// Limited to 50 characters by AddValidationRules; the related Usuarios object is
				// held in IdUsuarioCreadorSource.
				if (entityData.IdUsuarioCreador == value)
					return;

				OnColumnChanging(OTMColumn.IdUsuarioCreador, entityData.IdUsuarioCreador);
				entityData.IdUsuarioCreador = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdUsuarioCreador, entityData.IdUsuarioCreador);
				OnPropertyChanged("IdUsuarioCreador");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdEmpleadoCreador property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleadoCreador
		{
			get{ return entityData.IdEmpleadoCreador; }
			set
			{
				// 20-character limit; the related Empleados object lives in
				// IdEmpleadoCreadorSource.
				if (entityData.IdEmpleadoCreador == value)
					return;

				OnColumnChanging(OTMColumn.IdEmpleadoCreador, entityData.IdEmpleadoCreador);
				entityData.IdEmpleadoCreador = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdEmpleadoCreador, entityData.IdEmpleadoCreador);
				OnPropertyChanged("IdEmpleadoCreador");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdOTMDependencias property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOTMDependencias
		{
			get{ return entityData.IdOTMDependencias; }
			set
			{
				// Held as a single string of up to 255 characters under AddValidationRules. This
				// class neither splits it nor checks that it refers to existing rows.
				if (entityData.IdOTMDependencias == value)
					return;

				OnColumnChanging(OTMColumn.IdOTMDependencias, entityData.IdOTMDependencias);
				entityData.IdOTMDependencias = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdOTMDependencias, entityData.IdOTMDependencias);
				OnPropertyChanged("IdOTMDependencias");
			}
		}
		
		/// <summary>
		/// Gets or sets the ConclusionesTarea property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ConclusionesTarea
		{
			get{ return entityData.ConclusionesTarea; }
			set
			{
				// Limited to 2048 characters, the same as DescripcionTarea.
				if (entityData.ConclusionesTarea == value)
					return;

				OnColumnChanging(OTMColumn.ConclusionesTarea, entityData.ConclusionesTarea);
				entityData.ConclusionesTarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.ConclusionesTarea, entityData.ConclusionesTarea);
				OnPropertyChanged("ConclusionesTarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdProveedor property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProveedor
		{
			get{ return entityData.IdProveedor; }
			set
			{
				// 20-character string id; a Proveedor object, if loaded, is kept in
				// IdProveedorSource.
				if (entityData.IdProveedor == value)
					return;

				OnColumnChanging(OTMColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
		
		/// <summary>
		/// Gets or sets the FechaAlta property. 
		/// </summary>
		/// <value>This type is datetime.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaAlta
		{
			get{ return entityData.FechaAlta; }
			set
			{
				// Non-nullable and defaulting to DateTime.MinValue in OTMEntityData. ValueEquals
				// compares it directly, with no null branch.
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(OTMColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		
		/// <summary>
		/// Gets or sets the EsNoPlanificada property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsNoPlanificada
		{
			get{ return entityData.EsNoPlanificada; }
			set
			{
				// bool defaulting to false, tracked like every other flag.
				if (entityData.EsNoPlanificada == value)
					return;

				OnColumnChanging(OTMColumn.EsNoPlanificada, entityData.EsNoPlanificada);
				entityData.EsNoPlanificada = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.EsNoPlanificada, entityData.EsNoPlanificada);
				OnPropertyChanged("EsNoPlanificada");
			}
		}
		
		/// <summary>
		/// Gets or sets the CosteEstimadoTarea property. 
		/// </summary>
		/// <value>This type is numeric.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<decimal> CosteEstimadoTarea
		{
			get{ return entityData.CosteEstimadoTarea; }
			set
			{
				// Nullable decimal. The lifted comparison treats two nulls as equal and compares
				// values numerically, so 10.5M and 10.50M are the same.
				if (entityData.CosteEstimadoTarea == value)
					return;

				OnColumnChanging(OTMColumn.CosteEstimadoTarea, entityData.CosteEstimadoTarea);
				entityData.CosteEstimadoTarea = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.CosteEstimadoTarea, entityData.CosteEstimadoTarea);
				OnPropertyChanged("CosteEstimadoTarea");
			}
		}
		
		/// <summary>
		/// Gets or sets the CreadaDesdeParte property. 
		/// </summary>
		/// <value>This type is bit.</value>	
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CreadaDesdeParte
		{
			get{ return entityData.CreadaDesdeParte; }
			set
			{
				// Last of the 44 columns. The same column order is used in TableColumns, the
				// constructors, CreateOTM and ToString.
				if (entityData.CreadaDesdeParte == value)
					return;

				OnColumnChanging(OTMColumn.CreadaDesdeParte, entityData.CreadaDesdeParte);
				entityData.CreadaDesdeParte = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(OTMColumn.CreadaDesdeParte, entityData.CreadaDesdeParte);
				OnPropertyChanged("CreadaDesdeParte");
			}
		}
		
		/// <summary>
		/// Gets or sets the Activo source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Activo IdActivoSource
		{
			// Related-object properties behave differently from the column properties: they raise
			// no events, never change EntityState and are not synced with the matching id. They
			// live inside entityData, so CancelEdit and CancelChanges swap them too, and XmlIgnore
			// keeps them out of XML serialization.
			get{ return entityData.IdActivoSource; }
			set{ entityData.IdActivoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Cargos source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Cargos IdResponsableSupervisionSource
		{
			get{ return entityData.IdResponsableSupervisionSource; }
			set{ entityData.IdResponsableSupervisionSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Clientes source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Clientes IdClienteSource
		{
			get{ return entityData.IdClienteSource; }
			set{ entityData.IdClienteSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Departamentos source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Departamentos IdDepartamentoSource
		{
			get{ return entityData.IdDepartamentoSource; }
			set{ entityData.IdDepartamentoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Empleados source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoCreadorSource
		{
			get{ return entityData.IdEmpleadoCreadorSource; }
			set{ entityData.IdEmpleadoCreadorSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Incidencia source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Incidencia IdIncidenciaSource
		{
			get{ return entityData.IdIncidenciaSource; }
			set{ entityData.IdIncidenciaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Operacion source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Operacion IdOperacionSource
		{
			get{ return entityData.IdOperacionSource; }
			set{ entityData.IdOperacionSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the OrganizacionActivo source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
		{
			get{ return entityData.IdNodeSource; }
			set{ entityData.IdNodeSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the OTM source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OTM IdOTMPadreSource
		{
			// Refers to another OTM instance. Copy looks it up in existingCopies first, so an
			// object already being copied in the same run is reused instead of being copied again.
			get{ return entityData.IdOTMPadreSource; }
			set{ entityData.IdOTMPadreSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the OTM source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OTM IdOTMSerieSource
		{
			// Also an OTM; it is copied through the same map-aware path as IdOTMPadreSource.
			get{ return entityData.IdOTMSerieSource; }
			set{ entityData.IdOTMSerieSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Plan source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Plan IdPlanSource
		{
			get{ return entityData.IdPlanSource; }
			set{ entityData.IdPlanSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Prioridad source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Prioridad IdPrioridadSource
		{
			get{ return entityData.IdPrioridadSource; }
			set{ entityData.IdPrioridadSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the PropuestaMejora source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.PropuestaMejora IdPropuestaMejoraSource
		{
			get{ return entityData.IdPropuestaMejoraSource; }
			set{ entityData.IdPropuestaMejoraSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Proveedor source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Proveedor IdProveedorSource
		{
			get{ return entityData.IdProveedorSource; }
			set{ entityData.IdProveedorSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Proyecto source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Proyecto IdProyectoSource
		{
			get{ return entityData.IdProyectoSource; }
			set{ entityData.IdProyectoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the TipoTarea source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoTarea IdTipoTareaSource
		{
			get{ return entityData.IdTipoTareaSource; }
			set{ entityData.IdTipoTareaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the TipoTratamiento source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoTratamiento IdTipoTratamientoSource
		{
			get{ return entityData.IdTipoTratamientoSource; }
			set{ entityData.IdTipoTratamientoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the Usuarios source.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioCreadorSource
		{
			get{ return entityData.IdUsuarioCreadorSource; }
			set{ entityData.IdUsuarioCreadorSource = value; }
		}		
	
		/// <summary>
		/// The child-collection properties never return null, because OTMEntityData creates an
		/// empty TList on first read. They are marked as not bindable.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ProgramacionOTM> ProgramacionOTMCollection
		{
			get { return entityData.ProgramacionOTMCollection; }
			set { entityData.ProgramacionOTMCollection = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollectionGetByIdOTMSerie
		{
			// Holds other OTM entities. When Copy copies this list through MakeCopyOf with the
			// shared map, each element that is ICloneableEx is copied with that same map.
			get { return entityData.OTMCollectionGetByIdOTMSerie; }
			set { entityData.OTMCollectionGetByIdOTMSerie = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoTarea> SeguimientoTareaCollection
		{
			// Reading this list through the getter creates it on the data object if it was null,
			// which also decides whether OTMEntityData.Clone() copies it.
			get { return entityData.SeguimientoTareaCollection; }
			set { entityData.SeguimientoTareaCollection = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollectionGetByIdOTMPadre
		{
			// Another list of OTM entities, backed by its own field and kept separate from
			// OTMCollectionGetByIdOTMSerie.
			get { return entityData.OTMCollectionGetByIdOTMPadre; }
			set { entityData.OTMCollectionGetByIdOTMPadre = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionOTM
		{
			// The setter replaces the list wholesale. Swapping or editing a collection does not
			// mark the entity changed or notify a parent.
			get { return entityData.IdProgramacionProgramacionCollection_From_ProgramacionOTM; }
			set { entityData.IdProgramacionProgramacionCollection_From_ProgramacionOTM = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			// Backed by OTMEntityData, so CancelEdit restores the list as it was cloned at
			// BeginEdit rather than the live one.
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			// Last child collection; Copy copies the collections in the order they are declared
			// here.
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}

		#endregion
		
		#region Validation Methods
		/// <summary>
		/// Add validations for each property here.
		/// Property validations are evaluated from all
		/// inheritance levels.
		/// </summary>
		protected override void AddValidationRules()
		{			
			// IdProyecto
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			// DescripcionTarea
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("DescripcionTarea", "Descripcion Tarea", 2048));
			// NodePath
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("NodePath", "Node Path", 255));
			// Tarea
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("Tarea", "Tarea", 150));
			// IdDepartamento
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			// IdResponsableSupervision
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdResponsableSupervision", "Id Responsable Supervision", 15));
			// FrecuenciaTarea
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("FrecuenciaTarea", "Frecuencia Tarea", 100));
			// IdCliente
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			// IdUsuarioCreador
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdUsuarioCreador", "Id Usuario Creador", 50));
			// IdEmpleadoCreador
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdEmpleadoCreador", "Id Empleado Creador", 20));
			// IdOTMDependencias
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdOTMDependencias", "Id OTM Dependencias", 255));
			// ConclusionesTarea
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("ConclusionesTarea", "Conclusiones Tarea", 2048));
			// IdProveedor
			ValidationRules.AddRule(CommonRules.StringMaxLength,new  CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			
			// The 13 rules above set a maximum length on each of the 13 string columns; no
			// non-string column gets a rule. The static AfterAddValidationRules event then lets
			// outside code add more rules. Because it is static, one subscription applies to every
			// OTMBase instance and fires each time this method runs.
			if (AfterAddValidationRules != null)
			{
				// Handlers receive the entity both as sender and inside EntityEventArgs.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
	
		#region Table Meta Data		
		/// <summary>
		/// The name of the underlying database table this class maps to.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// Verbatim table name, the same for every instance.
			get { return @"OTM"; }
		}	

		/// <summary>
		/// The set of columns in the underlying database table that this class maps to.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get {
				// Builds a new array on every call, so callers may change it freely. It lists the
				// 44 columns in the same order as the parameterised constructor, CreateOTM and the
				// ToString indexes 0 to 43.
				return new string[] {	@"IdOTM",
					@"IdProyecto",
					@"FechaInicio",
					@"FechaFin",
					@"IdActivo",
					@"IdOperacion",
					@"DescripcionTarea",
					@"EstadoOT",
					@"Bloqueado",
					@"CuentaMantenimiento",
					@"PorcentajeCompletado",
					@"IdIncidencia",
					@"IdNode",
					@"Duracion",
					@"IdPropuestaMejora",
					@"IdTipoTarea",
					@"IdTipoTratamiento",
					@"IdOTMPadre",
					@"Orden",
					@"NodePath",
					@"NodeDepth",
					@"Tarea",
					@"IdDepartamento",
					@"DuranteElDia",
					@"EsSerie",
					@"IdPlan",
					@"IdOTMSerie",
					@"FechaInicioRecurrencia",
					@"TipoRecurrencia",
					@"IdResponsableSupervision",
					@"FrecuenciaTarea",
					@"EsLineal",
					@"EsHito",
					@"IdPrioridad",
					@"IdCliente",
					@"IdUsuarioCreador",
					@"IdEmpleadoCreador",
					@"IdOTMDependencias",
					@"ConclusionesTarea",
					@"IdProveedor",
					@"FechaAlta",
					@"EsNoPlanificada",
					@"CosteEstimadoTarea",
					@"CreadaDesdeParte"};
			}
		}
		#endregion

		#region ICloneable

		/// <summary>
		/// Occurs when the object is being cancel added
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Occurs when the object is being canceled added
		/// </summary>
		public void OnCancelAddNew()
		{
			// A suppressed entity raises nothing. Otherwise the event is read into a local first,
			// so a handler removed between the null check and the call cannot cause a null
			// invocation.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject interface

		/// <summary>
		/// IEditableObject.BeginEdit
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a round takes a snapshot. A nested call while inTxn is
			// set is ignored, so the backup keeps the values from the start of the outermost edit.
			if (!this.inTxn)
			{
				// Clone copies every column, copies the related objects through MakeCopyOf, copies
				// only the collections already created and carries the EntityState, so CancelEdit
				// has all of that to restore.
				this.backupData = this.entityData.Clone() as OTMBase.OTMEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		/// IEditableObject.CancelEdit
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// Does nothing outside an edit round, which lets CancelChanges call it
			// unconditionally.
			if (this.inTxn)
			{
				// Putting the backup back restores the columns, related objects, collections and
				// EntityState in one step, since all of them live in entityData. No ColumnChanged
				// or PropertyChanged events are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// When the base class flags the entity as newly added through binding, cancelling
				// the edit also takes it back out of its parent list, so the list does not keep an
				// abandoned new entity.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as OTM);
				}
			}
		}

		/// <summary>
		/// IEditableObject.EndEdit
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Committing discards the backup; the values set during the edit stay.
			if (this.inTxn)
			{
				this.backupData = null;
				// Only a dirty entity changes state. A binding-new one becomes Added, and an
				// Unchanged one becomes Changed; a clean entity keeps whatever state it had.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}

				// Cleared on every EndEdit, dirty or not. Once an edit has ended, cancelling a
				// later edit never removes the entity from its parent.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
						
		#region Parent/Children Navigation		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary> 
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<OTM> is stored as null, so the entity then has no
			// parent at all.
			set { this.parentCollection = value as TList<OTM>; }
		}

		/// <summary>
		/// Called when changes are made to this entity.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent is told about a change only when events are on, no IEditableObject edit
			// is open and a parent is set. Changes made between BeginEdit and EndEdit are
			// therefore not reported column by column, and EndEdit itself sends no notice.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as OTM);					
			}
		}		
		#endregion
			
		#region ICloneable Members
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		protected virtual OTM Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map starts a new copy run. Passing the same map through nested copies is what
			// lets a graph with shared or circular references produce one copy per object.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
            
			// The copy is built through the public setters of a fresh OTM rather than by cloning
			// entityData, and the result is always of type OTM.
			OTM copy = new OTM();

			// Registering this object before anything else is copied means a related object or
			// collection that leads back here finds the copy in the map instead of copying this
			// object a second time.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise no ColumnChanging or ColumnChanged
			// events on the copy and send no parent notices.
			copy.SuppressEntityEvents = true;
			copy.IdOTM = this.IdOTM;
			// OriginalIdOTM is copied as well, but _originalData is not, so the copy has no
			// snapshot of its own from this method.
			copy.OriginalIdOTM = this.OriginalIdOTM;
			copy.IdProyecto = this.IdProyecto;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.IdActivo = this.IdActivo;
			copy.IdOperacion = this.IdOperacion;
			copy.DescripcionTarea = this.DescripcionTarea;
			copy.EstadoOT = this.EstadoOT;
			copy.Bloqueado = this.Bloqueado;
			copy.CuentaMantenimiento = this.CuentaMantenimiento;
			copy.PorcentajeCompletado = this.PorcentajeCompletado;
			copy.IdIncidencia = this.IdIncidencia;
			copy.IdNode = this.IdNode;
			copy.Duracion = this.Duracion;
			copy.IdPropuestaMejora = this.IdPropuestaMejora;
			copy.IdTipoTarea = this.IdTipoTarea;
			copy.IdTipoTratamiento = this.IdTipoTratamiento;
			copy.IdOTMPadre = this.IdOTMPadre;
			copy.Orden = this.Orden;
			copy.NodePath = this.NodePath;
			copy.NodeDepth = this.NodeDepth;
			copy.Tarea = this.Tarea;
			copy.IdDepartamento = this.IdDepartamento;
			copy.DuranteElDia = this.DuranteElDia;
			copy.EsSerie = this.EsSerie;
			copy.IdPlan = this.IdPlan;
			copy.IdOTMSerie = this.IdOTMSerie;
			copy.FechaInicioRecurrencia = this.FechaInicioRecurrencia;
			copy.TipoRecurrencia = this.TipoRecurrencia;
			copy.IdResponsableSupervision = this.IdResponsableSupervision;
			copy.FrecuenciaTarea = this.FrecuenciaTarea;
			copy.EsLineal = this.EsLineal;
			copy.EsHito = this.EsHito;
			copy.IdPrioridad = this.IdPrioridad;
			copy.IdCliente = this.IdCliente;
			copy.IdUsuarioCreador = this.IdUsuarioCreador;
			copy.IdEmpleadoCreador = this.IdEmpleadoCreador;
			copy.IdOTMDependencias = this.IdOTMDependencias;
			copy.ConclusionesTarea = this.ConclusionesTarea;
			copy.IdProveedor = this.IdProveedor;
			copy.FechaAlta = this.FechaAlta;
			copy.EsNoPlanificada = this.EsNoPlanificada;
			copy.CosteEstimadoTarea = this.CosteEstimadoTarea;
			copy.CreadaDesdeParte = this.CreadaDesdeParte;
			// Each related object reuses a copy already in the map when there is one. Otherwise
			// MakeCopyOf copies it and passes the map on if the object is ICloneableEx. A null
			// source falls to the else branch, where MakeCopyOf returns null.
			if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
				copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
			else
				copy.IdActivoSource = OTMBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Obvobex.Altrix.Model.Activo;
			if (this.IdResponsableSupervisionSource != null && existingCopies.Contains(this.IdResponsableSupervisionSource))
				copy.IdResponsableSupervisionSource = existingCopies[this.IdResponsableSupervisionSource] as Cargos;
			else
				copy.IdResponsableSupervisionSource = OTMBase.MakeCopyOf(this.IdResponsableSupervisionSource, existingCopies) as Obvobex.Altrix.Model.Cargos;
			if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			else
				copy.IdClienteSource = OTMBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Obvobex.Altrix.Model.Clientes;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = OTMBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Obvobex.Altrix.Model.Departamentos;
			if (this.IdEmpleadoCreadorSource != null && existingCopies.Contains(this.IdEmpleadoCreadorSource))
				copy.IdEmpleadoCreadorSource = existingCopies[this.IdEmpleadoCreadorSource] as Empleados;
			else
				copy.IdEmpleadoCreadorSource = OTMBase.MakeCopyOf(this.IdEmpleadoCreadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
			if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
				copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;
			else
				copy.IdIncidenciaSource = OTMBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
				copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else
				copy.IdOperacionSource = OTMBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Obvobex.Altrix.Model.Operacion;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = OTMBase.MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
			// IdOTMPadreSource and IdOTMSerieSource are OTM themselves, so their copies go back
			// through Clone(existingCopies) and therefore through Copy with the shared map.
			if (this.IdOTMPadreSource != null && existingCopies.Contains(this.IdOTMPadreSource))
				copy.IdOTMPadreSource = existingCopies[this.IdOTMPadreSource] as OTM;
			else
				copy.IdOTMPadreSource = OTMBase.MakeCopyOf(this.IdOTMPadreSource, existingCopies) as Obvobex.Altrix.Model.OTM;
			if (this.IdOTMSerieSource != null && existingCopies.Contains(this.IdOTMSerieSource))
				copy.IdOTMSerieSource = existingCopies[this.IdOTMSerieSource] as OTM;
			else
				copy.IdOTMSerieSource = OTMBase.MakeCopyOf(this.IdOTMSerieSource, existingCopies) as Obvobex.Altrix.Model.OTM;
			if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
				copy.IdPlanSource = existingCopies[this.IdPlanSource] as Plan;
			else
				copy.IdPlanSource = OTMBase.MakeCopyOf(this.IdPlanSource, existingCopies) as Obvobex.Altrix.Model.Plan;
			if (this.IdPrioridadSource != null && existingCopies.Contains(this.IdPrioridadSource))
				copy.IdPrioridadSource = existingCopies[this.IdPrioridadSource] as Prioridad;
			else
				copy.IdPrioridadSource = OTMBase.MakeCopyOf(this.IdPrioridadSource, existingCopies) as Obvobex.Altrix.Model.Prioridad;
			if (this.IdPropuestaMejoraSource != null && existingCopies.Contains(this.IdPropuestaMejoraSource))
				copy.IdPropuestaMejoraSource = existingCopies[this.IdPropuestaMejoraSource] as PropuestaMejora;
			else
				copy.IdPropuestaMejoraSource = OTMBase.MakeCopyOf(this.IdPropuestaMejoraSource, existingCopies) as Obvobex.Altrix.Model.PropuestaMejora;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = OTMBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Obvobex.Altrix.Model.Proveedor;
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = OTMBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Obvobex.Altrix.Model.Proyecto;
			if (this.IdTipoTareaSource != null && existingCopies.Contains(this.IdTipoTareaSource))
				copy.IdTipoTareaSource = existingCopies[this.IdTipoTareaSource] as TipoTarea;
			else
				copy.IdTipoTareaSource = OTMBase.MakeCopyOf(this.IdTipoTareaSource, existingCopies) as Obvobex.Altrix.Model.TipoTarea;
			if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
				copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
			else
				copy.IdTipoTratamientoSource = OTMBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as Obvobex.Altrix.Model.TipoTratamiento;
			if (this.IdUsuarioCreadorSource != null && existingCopies.Contains(this.IdUsuarioCreadorSource))
				copy.IdUsuarioCreadorSource = existingCopies[this.IdUsuarioCreadorSource] as Usuarios;
			else
				copy.IdUsuarioCreadorSource = OTMBase.MakeCopyOf(this.IdUsuarioCreadorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
			// Custom fields are copied entry by entry through SetPropertyValue, using each key's
			// string form as the field name on the copy.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Child collections are copied with the shared map. Their getters create empty lists
			// on this entity if none existed, so copying leaves this entity with non-null
			// collections.
			copy.ProgramacionOTMCollection = (TList<ProgramacionOTM>) OTMBase.MakeCopyOf(this.ProgramacionOTMCollection, existingCopies);
			copy.OTMCollectionGetByIdOTMSerie = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMSerie, existingCopies);
			copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>) OTMBase.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
			copy.OTMCollectionGetByIdOTMPadre = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMPadre, existingCopies);
			copy.IdProgramacionProgramacionCollection_From_ProgramacionOTM = (TList<Programacion>) OTMBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionOTM, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>) OTMBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) OTMBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
			// State is copied last, after all the setters have run, so the copy reports exactly
			// this entity's state, for example Unchanged for an unedited loaded entity, whatever
			// the setters did on the way.
			copy.EntityState = this.EntityState;
			// Events are switched back on only after the copy is fully built.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the
		/// current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual OTM Copy()
		{
			// Starts a fresh copy run with no shared map.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The ICloneable entry point; it does the same as Copy() but returns object.
			return this.Copy(null);
		}


		/// <summary>
		/// Creates a new object that is a copy of the current instance, reusing the given existing copies.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// The ICloneableEx entry point. Nested copies pass their map here, so each object in a
			// graph maps to a single copy.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the given object through its ICloneable implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null in, null out; anything that is not ICloneable raises NotSupportedException.
			// OTMEntityData.Clone() uses this overload, since it has no map to share.
			if (x == null)
				return null;
			else if (x is ICloneable) 
				return ((ICloneable)x).Clone() ;
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");        
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the map travels into the nested copy. An object that only
			// implements ICloneable is copied with its own plain Clone, and the map does not reach
			// its children. Anything else throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx) 
				return((ICloneableEx)x).Clone(existingCopies) ;
			else if( x is ICloneable)
				return ((ICloneable)x).Clone() ;
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");        
		}
		
		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual OTM DeepCopy()
		{
			// Hands the whole job to EntityHelper.Clone rather than Copy, so its depth and its
			// treatment of related objects are decided there.
			return EntityHelper.Clone<OTM>(this as OTM);
		}
		#endregion
	
		#region Data Properties

		/// <summary>
		/// Cancels any pending changes to this entity and returns the values to their original state.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first, so an open binding edit is rolled back and a binding-new
			// entity may leave its parent. It does nothing if no edit is open.
			IEditableObject tmp = this as IEditableObject;
			tmp.CancelEdit();

			this.entityData = null;

			// With a snapshot, a clone of it becomes the live data, so later edits cannot alter
			// the snapshot and the state returns to what it was at AcceptChanges. Without one, the
			// entity is reset to defaults in the Added state instead of being left as it was.
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as OTMBase.OTMEntityData;
			}
			else
			{
				this.entityData = new OTMBase.OTMEntityData();
			}

		}/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Once called, any pending changes are discarded. 
		/// </para>
		/// </remarks>
		public override void AcceptChanges()
		{							
			// The base call runs first and the snapshot is taken after it, so _originalData
			// records the data as the base call leaves it, EntityState included.
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone, not the live object, so later setter calls cannot leak into the snapshot.
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity all work from
			// it.
			this._originalData = (this.entityData.Clone() as OTMBase.OTMEntityData);
		}
		
		/// <summary>
		/// Indicates whether the current value of the specified property is different 
		/// from its original value.
		/// </summary>
		/// <param name="column">An <see cref="OTMColumn"/> instance that identifies the column to verify.</param>
		/// <returns>true if the column has changed; otherwise, false.</returns>
		public bool IsPropertyChanged(OTMColumn column)
		{
			// Before any AcceptChanges there is nothing to compare with, so every column reports
			// changed.
			if(this._originalData == null)
				return true;
			// Each case compares the live value with the snapshot using !=, and nullable columns
			// treat two nulls as equal. For example, IdActivo null before and after gives false,
			// while null before and 3 now gives true.
			switch (column)
			{

				// Each case returns at once, so only the requested column is compared.
				case OTMColumn.IdOTM:
					{
						return this.entityData.IdOTM != this._originalData.IdOTM;;
					}
				case OTMColumn.IdProyecto:
					{
						return this.entityData.IdProyecto != this._originalData.IdProyecto;;
					}
				case OTMColumn.FechaInicio:
					{
						return this.entityData.FechaInicio != this._originalData.FechaInicio;;
					}
				case OTMColumn.FechaFin:
					{
						return this.entityData.FechaFin != this._originalData.FechaFin;;
					}
				case OTMColumn.IdActivo:
					{
						return this.entityData.IdActivo != this._originalData.IdActivo;;
					}
				case OTMColumn.IdOperacion:
					{
						return this.entityData.IdOperacion != this._originalData.IdOperacion;;
					}
				case OTMColumn.DescripcionTarea:
					{
						return this.entityData.DescripcionTarea != this._originalData.DescripcionTarea;;
					}
				case OTMColumn.EstadoOT:
					{
						return this.entityData.EstadoOT != this._originalData.EstadoOT;;
					}
				case OTMColumn.Bloqueado:
					{
						return this.entityData.Bloqueado != this._originalData.Bloqueado;;
					}
				case OTMColumn.CuentaMantenimiento:
					{
						return this.entityData.CuentaMantenimiento != this._originalData.CuentaMantenimiento;;
					}
				case OTMColumn.PorcentajeCompletado:
					{
						return this.entityData.PorcentajeCompletado != this._originalData.PorcentajeCompletado;;
					}
				case OTMColumn.IdIncidencia:
					{
						return this.entityData.IdIncidencia != this._originalData.IdIncidencia;;
					}
				case OTMColumn.IdNode:
					{
						return this.entityData.IdNode != this._originalData.IdNode;;
					}
				case OTMColumn.Duracion:
					{
						return this.entityData.Duracion != this._originalData.Duracion;;
					}
				case OTMColumn.IdPropuestaMejora:
					{
						return this.entityData.IdPropuestaMejora != this._originalData.IdPropuestaMejora;;
					}
				case OTMColumn.IdTipoTarea:
					{
						return this.entityData.IdTipoTarea != this._originalData.IdTipoTarea;;
					}
				case OTMColumn.IdTipoTratamiento:
					{
						return this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;;
					}
				case OTMColumn.IdOTMPadre:
					{
						return this.entityData.IdOTMPadre != this._originalData.IdOTMPadre;;
					}
				case OTMColumn.Orden:
					{
						return this.entityData.Orden != this._originalData.Orden;;
					}
				case OTMColumn.NodePath:
					{
						return this.entityData.NodePath != this._originalData.NodePath;;
					}
				case OTMColumn.NodeDepth:
					{
						return this.entityData.NodeDepth != this._originalData.NodeDepth;;
					}
				case OTMColumn.Tarea:
					{
						return this.entityData.Tarea != this._originalData.Tarea;;
					}
				case OTMColumn.IdDepartamento:
					{
						return this.entityData.IdDepartamento != this._originalData.IdDepartamento;;
					}
				case OTMColumn.DuranteElDia:
					{
						return this.entityData.DuranteElDia != this._originalData.DuranteElDia;;
					}
				case OTMColumn.EsSerie:
					{
						return this.entityData.EsSerie != this._originalData.EsSerie;;
					}
				case OTMColumn.IdPlan:
					{
						return this.entityData.IdPlan != this._originalData.IdPlan;;
					}
				case OTMColumn.IdOTMSerie:
					{
						return this.entityData.IdOTMSerie != this._originalData.IdOTMSerie;;
					}
				case OTMColumn.FechaInicioRecurrencia:
					{
						return this.entityData.FechaInicioRecurrencia != this._originalData.FechaInicioRecurrencia;;
					}
				case OTMColumn.TipoRecurrencia:
					{
						return this.entityData.TipoRecurrencia != this._originalData.TipoRecurrencia;;
					}
				case OTMColumn.IdResponsableSupervision:
					{
						return this.entityData.IdResponsableSupervision != this._originalData.IdResponsableSupervision;;
					}
				case OTMColumn.FrecuenciaTarea:
					{
						return this.entityData.FrecuenciaTarea != this._originalData.FrecuenciaTarea;;
					}
				case OTMColumn.EsLineal:
					{
						return this.entityData.EsLineal != this._originalData.EsLineal;;
					}
				case OTMColumn.EsHito:
					{
						return this.entityData.EsHito != this._originalData.EsHito;;
					}
				case OTMColumn.IdPrioridad:
					{
						return this.entityData.IdPrioridad != this._originalData.IdPrioridad;;
					}
				case OTMColumn.IdCliente:
					{
						return this.entityData.IdCliente != this._originalData.IdCliente;;
					}
				case OTMColumn.IdUsuarioCreador:
					{
						return this.entityData.IdUsuarioCreador != this._originalData.IdUsuarioCreador;;
					}
				case OTMColumn.IdEmpleadoCreador:
					{
						return this.entityData.IdEmpleadoCreador != this._originalData.IdEmpleadoCreador;;
					}
				case OTMColumn.IdOTMDependencias:
					{
						return this.entityData.IdOTMDependencias != this._originalData.IdOTMDependencias;;
					}
				case OTMColumn.ConclusionesTarea:
					{
						return this.entityData.ConclusionesTarea != this._originalData.ConclusionesTarea;;
					}
				case OTMColumn.IdProveedor:
					{
						return this.entityData.IdProveedor != this._originalData.IdProveedor;;
					}
				case OTMColumn.FechaAlta:
					{
						return this.entityData.FechaAlta != this._originalData.FechaAlta;;
					}
				case OTMColumn.EsNoPlanificada:
					{
						return this.entityData.EsNoPlanificada != this._originalData.EsNoPlanificada;;
					}
				case OTMColumn.CosteEstimadoTarea:
					{
						return this.entityData.CosteEstimadoTarea != this._originalData.CosteEstimadoTarea;;
					}
				case OTMColumn.CreadaDesdeParte:
					{
						return this.entityData.CreadaDesdeParte != this._originalData.CreadaDesdeParte;;
					}
				default:
					// An OTMColumn value outside the listed cases is reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Indicates whether the current value for any property is different 
		/// from its original value.
		/// </summary>
		/// <returns><c>true</c> if the value has changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Starts false and ORs in one comparison per column. Once a difference is found, ||
			// short-circuits and the remaining comparisons are skipped.
			bool result = false;
			// No snapshot means everything counts as changed, matching IsPropertyChanged.
			if(this._originalData == null)
				return true;
	
			result = result || this.entityData.IdOTM != this._originalData.IdOTM;
			result = result || this.entityData.IdProyecto != this._originalData.IdProyecto;
			result = result || this.entityData.FechaInicio != this._originalData.FechaInicio;
			result = result || this.entityData.FechaFin != this._originalData.FechaFin;
			result = result || this.entityData.IdActivo != this._originalData.IdActivo;
			result = result || this.entityData.IdOperacion != this._originalData.IdOperacion;
			result = result || this.entityData.DescripcionTarea != this._originalData.DescripcionTarea;
			result = result || this.entityData.EstadoOT != this._originalData.EstadoOT;
			result = result || this.entityData.Bloqueado != this._originalData.Bloqueado;
			result = result || this.entityData.CuentaMantenimiento != this._originalData.CuentaMantenimiento;
			result = result || this.entityData.PorcentajeCompletado != this._originalData.PorcentajeCompletado;
			result = result || this.entityData.IdIncidencia != this._originalData.IdIncidencia;
			result = result || this.entityData.IdNode != this._originalData.IdNode;
			result = result || this.entityData.Duracion != this._originalData.Duracion;
			result = result || this.entityData.IdPropuestaMejora != this._originalData.IdPropuestaMejora;
			result = result || this.entityData.IdTipoTarea != this._originalData.IdTipoTarea;
			result = result || this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;
			result = result || this.entityData.IdOTMPadre != this._originalData.IdOTMPadre;
			result = result || this.entityData.Orden != this._originalData.Orden;
			result = result || this.entityData.NodePath != this._originalData.NodePath;
			result = result || this.entityData.NodeDepth != this._originalData.NodeDepth;
			result = result || this.entityData.Tarea != this._originalData.Tarea;
			result = result || this.entityData.IdDepartamento != this._originalData.IdDepartamento;
			result = result || this.entityData.DuranteElDia != this._originalData.DuranteElDia;
			result = result || this.entityData.EsSerie != this._originalData.EsSerie;
			result = result || this.entityData.IdPlan != this._originalData.IdPlan;
			result = result || this.entityData.IdOTMSerie != this._originalData.IdOTMSerie;
			result = result || this.entityData.FechaInicioRecurrencia != this._originalData.FechaInicioRecurrencia;
			result = result || this.entityData.TipoRecurrencia != this._originalData.TipoRecurrencia;
			result = result || this.entityData.IdResponsableSupervision != this._originalData.IdResponsableSupervision;
			result = result || this.entityData.FrecuenciaTarea != this._originalData.FrecuenciaTarea;
			result = result || this.entityData.EsLineal != this._originalData.EsLineal;
			result = result || this.entityData.EsHito != this._originalData.EsHito;
			result = result || this.entityData.IdPrioridad != this._originalData.IdPrioridad;
			result = result || this.entityData.IdCliente != this._originalData.IdCliente;
			result = result || this.entityData.IdUsuarioCreador != this._originalData.IdUsuarioCreador;
			result = result || this.entityData.IdEmpleadoCreador != this._originalData.IdEmpleadoCreador;
			result = result || this.entityData.IdOTMDependencias != this._originalData.IdOTMDependencias;
			result = result || this.entityData.ConclusionesTarea != this._originalData.ConclusionesTarea;
			result = result || this.entityData.IdProveedor != this._originalData.IdProveedor;
			result = result || this.entityData.FechaAlta != this._originalData.FechaAlta;
			result = result || this.entityData.EsNoPlanificada != this._originalData.EsNoPlanificada;
			result = result || this.entityData.CosteEstimadoTarea != this._originalData.CosteEstimadoTarea;
			result = result || this.entityData.CreadaDesdeParte != this._originalData.CreadaDesdeParte;
			return result;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>Returns the original entity from the change tracking.</returns>
		public OTM GetOriginalEntity()
		{
			// Rebuilds an entity from the snapshot through CreateOTM, so it carries only the
			// snapshot's column values. It gets no related objects, no collections, no
			// OriginalIdOTM, and not the snapshot's EntityState.
			if (this._originalData != null)
				return OTM.CreateOTM(this._originalData.IdOTM, this._originalData.IdProyecto, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.IdActivo, this._originalData.IdOperacion, this._originalData.DescripcionTarea, this._originalData.EstadoOT, this._originalData.Bloqueado, this._originalData.CuentaMantenimiento, this._originalData.PorcentajeCompletado, this._originalData.IdIncidencia, this._originalData.IdNode, this._originalData.Duracion, this._originalData.IdPropuestaMejora, this._originalData.IdTipoTarea, this._originalData.IdTipoTratamiento, this._originalData.IdOTMPadre, this._originalData.Orden, this._originalData.NodePath, this._originalData.NodeDepth, this._originalData.Tarea, this._originalData.IdDepartamento, this._originalData.DuranteElDia, this._originalData.EsSerie, this._originalData.IdPlan, this._originalData.IdOTMSerie, this._originalData.FechaInicioRecurrencia, this._originalData.TipoRecurrencia, this._originalData.IdResponsableSupervision, this._originalData.FrecuenciaTarea, this._originalData.EsLineal, this._originalData.EsHito, this._originalData.IdPrioridad, this._originalData.IdCliente, this._originalData.IdUsuarioCreador, this._originalData.IdEmpleadoCreador, this._originalData.IdOTMDependencias, this._originalData.ConclusionesTarea, this._originalData.IdProveedor, this._originalData.FechaAlta, this._originalData.EsNoPlanificada, this._originalData.CosteEstimadoTarea, this._originalData.CreadaDesdeParte);
			// With no snapshot the current entity is copied instead, so the caller always receives
			// a separate object and never this one.
			return (OTM) this.Clone();
		}
		#endregion
				
		#region Object Overrides
		
		/// <summary>
		/// Compares this instance to another specified object and returns 
		/// a value indicating whether the two objects are equal.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		/// <returns>True if they are equal; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Null and DBNull.Value are never equal to an entity.
			if(Object1 == null || Object1 == System.DBNull.Value)
				return false;
				
			// Any OTMBase is compared by its 44 column values, not by reference or by key alone,
			// so two separate instances holding the same values are equal. Related objects,
			// collections and EntityState play no part.
			if (Object1 is OTMBase) // use value equality
			{
				return OTMBase.ValueEquals(this, (OTMBase) Object1);
			}
			else
				return false;
		}

		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		/// <returns>A computed hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// XORs one hash per column over the same fields ValueEquals compares, so equal
			// entities hash alike. Nullable columns hash their ToString text, with string.Empty
			// used for null. Because the hash moves whenever a column changes, an entity stored as
			// a key in a hashtable or dictionary must not be edited while it is stored.
			return this.IdOTM.GetHashCode() ^ 
					((this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ 
					((this.FechaInicio == null) ? string.Empty : this.FechaInicio.ToString()).GetHashCode() ^ 
					((this.FechaFin == null) ? string.Empty : this.FechaFin.ToString()).GetHashCode() ^ 
					((this.IdActivo == null) ? string.Empty : this.IdActivo.ToString()).GetHashCode() ^ 
					((this.IdOperacion == null) ? string.Empty : this.IdOperacion.ToString()).GetHashCode() ^ 
					((this.DescripcionTarea == null) ? string.Empty : this.DescripcionTarea.ToString()).GetHashCode() ^ 
					this.EstadoOT.GetHashCode() ^ 
					this.Bloqueado.GetHashCode() ^ 
					((this.CuentaMantenimiento == null) ? string.Empty : this.CuentaMantenimiento.ToString()).GetHashCode() ^ 
					this.PorcentajeCompletado.GetHashCode() ^ 
					((this.IdIncidencia == null) ? string.Empty : this.IdIncidencia.ToString()).GetHashCode() ^ 
					((this.IdNode == null) ? string.Empty : this.IdNode.ToString()).GetHashCode() ^ 
					this.Duracion.GetHashCode() ^ 
					((this.IdPropuestaMejora == null) ? string.Empty : this.IdPropuestaMejora.ToString()).GetHashCode() ^ 
					((this.IdTipoTarea == null) ? string.Empty : this.IdTipoTarea.ToString()).GetHashCode() ^ 
					((this.IdTipoTratamiento == null) ? string.Empty : this.IdTipoTratamiento.ToString()).GetHashCode() ^ 
					((this.IdOTMPadre == null) ? string.Empty : this.IdOTMPadre.ToString()).GetHashCode() ^ 
					this.Orden.GetHashCode() ^ 
					((this.NodePath == null) ? string.Empty : this.NodePath.ToString()).GetHashCode() ^ 
					this.NodeDepth.GetHashCode() ^ 
					((this.Tarea == null) ? string.Empty : this.Tarea.ToString()).GetHashCode() ^ 
					((this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString()).GetHashCode() ^ 
					this.DuranteElDia.GetHashCode() ^ 
					this.EsSerie.GetHashCode() ^ 
					((this.IdPlan == null) ? string.Empty : this.IdPlan.ToString()).GetHashCode() ^ 
					((this.IdOTMSerie == null) ? string.Empty : this.IdOTMSerie.ToString()).GetHashCode() ^ 
					((this.FechaInicioRecurrencia == null) ? string.Empty : this.FechaInicioRecurrencia.ToString()).GetHashCode() ^ 
					this.TipoRecurrencia.GetHashCode() ^ 
					((this.IdResponsableSupervision == null) ? string.Empty : this.IdResponsableSupervision.ToString()).GetHashCode() ^ 
					((this.FrecuenciaTarea == null) ? string.Empty : this.FrecuenciaTarea.ToString()).GetHashCode() ^ 
					this.EsLineal.GetHashCode() ^ 
					this.EsHito.GetHashCode() ^ 
					((this.IdPrioridad == null) ? string.Empty : this.IdPrioridad.ToString()).GetHashCode() ^ 
					((this.IdCliente == null) ? string.Empty : this.IdCliente.ToString()).GetHashCode() ^ 
					((this.IdUsuarioCreador == null) ? string.Empty : this.IdUsuarioCreador.ToString()).GetHashCode() ^ 
					((this.IdEmpleadoCreador == null) ? string.Empty : this.IdEmpleadoCreador.ToString()).GetHashCode() ^ 
					((this.IdOTMDependencias == null) ? string.Empty : this.IdOTMDependencias.ToString()).GetHashCode() ^ 
					((this.ConclusionesTarea == null) ? string.Empty : this.ConclusionesTarea.ToString()).GetHashCode() ^ 
					((this.IdProveedor == null) ? string.Empty : this.IdProveedor.ToString()).GetHashCode() ^ 
					this.FechaAlta.GetHashCode() ^ 
					this.EsNoPlanificada.GetHashCode() ^ 
					((this.CosteEstimadoTarea == null) ? string.Empty : this.CosteEstimadoTarea.ToString()).GetHashCode() ^ 
					this.CreadaDesdeParte.GetHashCode();
		}

		/// <summary>
		/// Compares this instance by value to another <see cref="OTMBase"/>.
		/// </summary>
		public virtual bool Equals(OTMBase toObject)
		{
			// A null argument is simply unequal; everything else goes to ValueEquals.
			if (toObject == null)
				return false;

			return OTMBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Does a value comparison/equality check.
		/// </summary>
		public static bool ValueEquals(OTMBase Object1, OTMBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;

			// one is null but not both
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every column is checked even after a mismatch, because the flag is only ever
			// cleared. The result is the AND of all 44 comparisons.
			bool equalSoFar = true; // let's be optimistic

			// Compare Values
			if( ! (Object1.IdOTM == Object2.IdOTM) )	equalSoFar = false;
			// For reference and nullable columns, the three branches spell out null handling: both
			// set compares the values, exactly one null is a mismatch, and both null leaves the
			// flag as it was.
			if(Object1.IdProyecto != null && Object2.IdProyecto != null)
			{
				if( Object1.IdProyecto != Object2.IdProyecto )	equalSoFar = false;
			}
			else if (Object1.IdProyecto == null && Object2.IdProyecto != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdProyecto != null && Object2.IdProyecto == null)
			{
				equalSoFar = false;
			}
			if(Object1.FechaInicio != null && Object2.FechaInicio != null)
			{
				if( Object1.FechaInicio != Object2.FechaInicio )	equalSoFar = false;
			}
			else if(Object1.FechaInicio == null &&  Object2.FechaInicio != null)
			{
				equalSoFar = false;
			}
			else if(Object1.FechaInicio != null &&  Object2.FechaInicio == null)
			{
				equalSoFar = false;
			}
			if(Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if( Object1.FechaFin != Object2.FechaFin )	equalSoFar = false;
			}
			else if(Object1.FechaFin == null &&  Object2.FechaFin != null)
			{
				equalSoFar = false;
			}
			else if(Object1.FechaFin != null &&  Object2.FechaFin == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdActivo != null && Object2.IdActivo != null)
			{
				if( Object1.IdActivo != Object2.IdActivo )	equalSoFar = false;
			}
			else if(Object1.IdActivo == null &&  Object2.IdActivo != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdActivo != null &&  Object2.IdActivo == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdOperacion != null && Object2.IdOperacion != null)
			{
				if( Object1.IdOperacion != Object2.IdOperacion )	equalSoFar = false;
			}
			else if(Object1.IdOperacion == null &&  Object2.IdOperacion != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdOperacion != null &&  Object2.IdOperacion == null)
			{
				equalSoFar = false;
			}
			if(Object1.DescripcionTarea != null && Object2.DescripcionTarea != null)
			{
				if( Object1.DescripcionTarea != Object2.DescripcionTarea )	equalSoFar = false;
			}
			else if (Object1.DescripcionTarea == null && Object2.DescripcionTarea != null)
			{
				equalSoFar = false;
			}
			else if (Object1.DescripcionTarea != null && Object2.DescripcionTarea == null)
			{
				equalSoFar = false;
			}
			// Non-nullable columns such as EstadoOT and Bloqueado need no null branches and are
			// compared directly.
			if( ! (Object1.EstadoOT == Object2.EstadoOT) )	equalSoFar = false;
			if( ! (Object1.Bloqueado == Object2.Bloqueado) )	equalSoFar = false;
			if(Object1.CuentaMantenimiento != null && Object2.CuentaMantenimiento != null)
			{
				if( Object1.CuentaMantenimiento != Object2.CuentaMantenimiento )	equalSoFar = false;
			}
			else if(Object1.CuentaMantenimiento == null &&  Object2.CuentaMantenimiento != null)
			{
				equalSoFar = false;
			}
			else if(Object1.CuentaMantenimiento != null &&  Object2.CuentaMantenimiento == null)
			{
				equalSoFar = false;
			}
			// Decimal columns compare numerically, so 12.5M and 12.50M match.
			if( Object1.PorcentajeCompletado != Object2.PorcentajeCompletado )	equalSoFar = false;
			if(Object1.IdIncidencia != null && Object2.IdIncidencia != null)
			{
				if( Object1.IdIncidencia != Object2.IdIncidencia )	equalSoFar = false;
			}
			else if(Object1.IdIncidencia == null &&  Object2.IdIncidencia != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdIncidencia != null &&  Object2.IdIncidencia == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdNode != null && Object2.IdNode != null)
			{
				if( Object1.IdNode != Object2.IdNode )	equalSoFar = false;
			}
			else if(Object1.IdNode == null &&  Object2.IdNode != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdNode != null &&  Object2.IdNode == null)
			{
				equalSoFar = false;
			}
			if( Object1.Duracion != Object2.Duracion )	equalSoFar = false;
			if(Object1.IdPropuestaMejora != null && Object2.IdPropuestaMejora != null)
			{
				if( Object1.IdPropuestaMejora != Object2.IdPropuestaMejora )	equalSoFar = false;
			}
			else if(Object1.IdPropuestaMejora == null &&  Object2.IdPropuestaMejora != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdPropuestaMejora != null &&  Object2.IdPropuestaMejora == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdTipoTarea != null && Object2.IdTipoTarea != null)
			{
				if( Object1.IdTipoTarea != Object2.IdTipoTarea )	equalSoFar = false;
			}
			else if(Object1.IdTipoTarea == null &&  Object2.IdTipoTarea != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdTipoTarea != null &&  Object2.IdTipoTarea == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdTipoTratamiento != null && Object2.IdTipoTratamiento != null)
			{
				if( Object1.IdTipoTratamiento != Object2.IdTipoTratamiento )	equalSoFar = false;
			}
			else if(Object1.IdTipoTratamiento == null &&  Object2.IdTipoTratamiento != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdTipoTratamiento != null &&  Object2.IdTipoTratamiento == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdOTMPadre != null && Object2.IdOTMPadre != null)
			{
				if( Object1.IdOTMPadre != Object2.IdOTMPadre )	equalSoFar = false;
			}
			else if(Object1.IdOTMPadre == null &&  Object2.IdOTMPadre != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdOTMPadre != null &&  Object2.IdOTMPadre == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.Orden == Object2.Orden) )	equalSoFar = false;
			if(Object1.NodePath != null && Object2.NodePath != null)
			{
				if( Object1.NodePath != Object2.NodePath )	equalSoFar = false;
			}
			else if (Object1.NodePath == null && Object2.NodePath != null)
			{
				equalSoFar = false;
			}
			else if (Object1.NodePath != null && Object2.NodePath == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.NodeDepth == Object2.NodeDepth) )	equalSoFar = false;
			if(Object1.Tarea != null && Object2.Tarea != null)
			{
				if( Object1.Tarea != Object2.Tarea )	equalSoFar = false;
			}
			else if (Object1.Tarea == null && Object2.Tarea != null)
			{
				equalSoFar = false;
			}
			else if (Object1.Tarea != null && Object2.Tarea == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if( Object1.IdDepartamento != Object2.IdDepartamento )	equalSoFar = false;
			}
			else if (Object1.IdDepartamento == null && Object2.IdDepartamento != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdDepartamento != null && Object2.IdDepartamento == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.DuranteElDia == Object2.DuranteElDia) )	equalSoFar = false;
			if( ! (Object1.EsSerie == Object2.EsSerie) )	equalSoFar = false;
			if(Object1.IdPlan != null && Object2.IdPlan != null)
			{
				if( Object1.IdPlan != Object2.IdPlan )	equalSoFar = false;
			}
			else if(Object1.IdPlan == null &&  Object2.IdPlan != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdPlan != null &&  Object2.IdPlan == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdOTMSerie != null && Object2.IdOTMSerie != null)
			{
				if( Object1.IdOTMSerie != Object2.IdOTMSerie )	equalSoFar = false;
			}
			else if(Object1.IdOTMSerie == null &&  Object2.IdOTMSerie != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdOTMSerie != null &&  Object2.IdOTMSerie == null)
			{
				equalSoFar = false;
			}
			if(Object1.FechaInicioRecurrencia != null && Object2.FechaInicioRecurrencia != null)
			{
				if( Object1.FechaInicioRecurrencia != Object2.FechaInicioRecurrencia )	equalSoFar = false;
			}
			else if(Object1.FechaInicioRecurrencia == null &&  Object2.FechaInicioRecurrencia != null)
			{
				equalSoFar = false;
			}
			else if(Object1.FechaInicioRecurrencia != null &&  Object2.FechaInicioRecurrencia == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.TipoRecurrencia == Object2.TipoRecurrencia) )	equalSoFar = false;
			if(Object1.IdResponsableSupervision != null && Object2.IdResponsableSupervision != null)
			{
				if( Object1.IdResponsableSupervision != Object2.IdResponsableSupervision )	equalSoFar = false;
			}
			else if (Object1.IdResponsableSupervision == null && Object2.IdResponsableSupervision != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdResponsableSupervision != null && Object2.IdResponsableSupervision == null)
			{
				equalSoFar = false;
			}
			if(Object1.FrecuenciaTarea != null && Object2.FrecuenciaTarea != null)
			{
				if( Object1.FrecuenciaTarea != Object2.FrecuenciaTarea )	equalSoFar = false;
			}
			else if (Object1.FrecuenciaTarea == null && Object2.FrecuenciaTarea != null)
			{
				equalSoFar = false;
			}
			else if (Object1.FrecuenciaTarea != null && Object2.FrecuenciaTarea == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.EsLineal == Object2.EsLineal) )	equalSoFar = false;
			if( ! (Object1.EsHito == Object2.EsHito) )	equalSoFar = false;
			if(Object1.IdPrioridad != null && Object2.IdPrioridad != null)
			{
				if( Object1.IdPrioridad != Object2.IdPrioridad )	equalSoFar = false;
			}
			else if(Object1.IdPrioridad == null &&  Object2.IdPrioridad != null)
			{
				equalSoFar = false;
			}
			else if(Object1.IdPrioridad != null &&  Object2.IdPrioridad == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdCliente != null && Object2.IdCliente != null)
			{
				if( Object1.IdCliente != Object2.IdCliente )	equalSoFar = false;
			}
			else if (Object1.IdCliente == null && Object2.IdCliente != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdCliente != null && Object2.IdCliente == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdUsuarioCreador != null && Object2.IdUsuarioCreador != null)
			{
				if( Object1.IdUsuarioCreador != Object2.IdUsuarioCreador )	equalSoFar = false;
			}
			else if (Object1.IdUsuarioCreador == null && Object2.IdUsuarioCreador != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdUsuarioCreador != null && Object2.IdUsuarioCreador == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdEmpleadoCreador != null && Object2.IdEmpleadoCreador != null)
			{
				if( Object1.IdEmpleadoCreador != Object2.IdEmpleadoCreador )	equalSoFar = false;
			}
			else if (Object1.IdEmpleadoCreador == null && Object2.IdEmpleadoCreador != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdEmpleadoCreador != null && Object2.IdEmpleadoCreador == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdOTMDependencias != null && Object2.IdOTMDependencias != null)
			{
				if( Object1.IdOTMDependencias != Object2.IdOTMDependencias )	equalSoFar = false;
			}
			else if (Object1.IdOTMDependencias == null && Object2.IdOTMDependencias != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdOTMDependencias != null && Object2.IdOTMDependencias == null)
			{
				equalSoFar = false;
			}
			if(Object1.ConclusionesTarea != null && Object2.ConclusionesTarea != null)
			{
				if( Object1.ConclusionesTarea != Object2.ConclusionesTarea )	equalSoFar = false;
			}
			else if (Object1.ConclusionesTarea == null && Object2.ConclusionesTarea != null)
			{
				equalSoFar = false;
			}
			else if (Object1.ConclusionesTarea != null && Object2.ConclusionesTarea == null)
			{
				equalSoFar = false;
			}
			if(Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if( Object1.IdProveedor != Object2.IdProveedor )	equalSoFar = false;
			}
			else if (Object1.IdProveedor == null && Object2.IdProveedor != null)
			{
				equalSoFar = false;
			}
			else if (Object1.IdProveedor != null && Object2.IdProveedor == null)
			{
				equalSoFar = false;
			}
			// FechaAlta is non-nullable and is compared to the tick.
			if( Object1.FechaAlta != Object2.FechaAlta )	equalSoFar = false;
			if( ! (Object1.EsNoPlanificada == Object2.EsNoPlanificada) )	equalSoFar = false;
			if(Object1.CosteEstimadoTarea != null && Object2.CosteEstimadoTarea != null)
			{
				if( Object1.CosteEstimadoTarea != Object2.CosteEstimadoTarea )	equalSoFar = false;
			}
			else if(Object1.CosteEstimadoTarea == null &&  Object2.CosteEstimadoTarea != null)
			{
				equalSoFar = false;
			}
			else if(Object1.CosteEstimadoTarea != null &&  Object2.CosteEstimadoTarea == null)
			{
				equalSoFar = false;
			}
			if( ! (Object1.CreadaDesdeParte == Object2.CreadaDesdeParte) )	equalSoFar = false;
			return equalSoFar;
		}
		#endregion
	
		#region IComponent Interface
		
		/// <summary>
		/// Backing store for the IComponent Site; XmlIgnore and SoapIgnore keep it out of
		/// serialized output.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the ISite instance that defines how this component is bound to it's parent.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}
		
		/// <summary>
		/// Fires when the entity is disposed.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Clean up.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event, so handlers see an entity
			// already detached from its list; the entity's data is left as it is.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios (but not concurrently).
		/// If disposing equals true, the method has been called directly or indirectly by a 
		/// user's code. Managed and unmanaged resources can be disposed.
		/// When disposing equals false, the method has been called by the 
		/// runtime from inside the finalizer and you should not reference other 
		/// objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Call the event for users supporting IComponent in their application
			if( disposing )
			{
				// Disposed is raised only on the disposing path; with disposing false, nothing
				// happens.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region EntityId
		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.OTMKey"/> for this object.
		/// This value should never be null.
		/// </summary>
		[XmlIgnore()]
		public virtual Obvobex.Altrix.Model.OTMKey EntityId
		{
			get
			{
				// Created on first read with a back-reference to this entity. A null assigned
				// through the setter is replaced by a new key on the next read.
				if (_entityId == null)
				{
					_entityId = new Obvobex.Altrix.Model.OTMKey(this);
				}
				return _entityId;
			}
			set
			{
				// A supplied key is pointed back at this entity before it is stored.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState	
		/// <summary>
		/// Gets or sets the current entity state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State is kept inside entityData, so CancelEdit and CancelChanges swap it together
			// with the values, and the data clones carry it along.
			get { return this.entityData.EntityState; }
	        set { this.entityData.EntityState = value; }
		}
		#endregion			
		
		#region PropertyChanged Event
		
		#region IEntityTrackingKey Members

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>		
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			// Built once as "OTM|" followed by IdOTM, for example "OTM|42" for IdOTM 42, and then
			// cached. Changing IdOTM afterwards leaves the old key in place.
			get
			{
				// Build Tracking Key on Demand				
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("OTM").Append("|").Append(IdOTM.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can be replaced but never cleared back to the
				// built-on-demand form.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion
		#endregion

		#region ToString Method
		/// <summary>
		/// Creates and returns a string representation of the current entity. 
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// Placeholder 45 is the runtime type and 44 is Environment.NewLine, so the text is the
			// type name on its own line followed by one "- Name: value" line per column. Nullable
			// columns are turned into text beforehand with the current culture, and null becomes
			// an empty string; the remaining values are formatted by string.Format with the
			// invariant culture.
			return	string.Format(
				CultureInfo.InvariantCulture,
				@"{45}{44}- IdOTM: {0}{44}- IdProyecto: {1}{44}- FechaInicio: {2}{44}- FechaFin: {3}{44}- IdActivo: {4}{44}- IdOperacion: {5}{44}- DescripcionTarea: {6}{44}- EstadoOT: {7}{44}- Bloqueado: {8}{44}- CuentaMantenimiento: {9}{44}- PorcentajeCompletado: {10}{44}- IdIncidencia: {11}{44}- IdNode: {12}{44}- Duracion: {13}{44}- IdPropuestaMejora: {14}{44}- IdTipoTarea: {15}{44}- IdTipoTratamiento: {16}{44}- IdOTMPadre: {17}{44}- Orden: {18}{44}- NodePath: {19}{44}- NodeDepth: {20}{44}- Tarea: {21}{44}- IdDepartamento: {22}{44}- DuranteElDia: {23}{44}- EsSerie: {24}{44}- IdPlan: {25}{44}- IdOTMSerie: {26}{44}- FechaInicioRecurrencia: {27}{44}- TipoRecurrencia: {28}{44}- IdResponsableSupervision: {29}{44}- FrecuenciaTarea: {30}{44}- EsLineal: {31}{44}- EsHito: {32}{44}- IdPrioridad: {33}{44}- IdCliente: {34}{44}- IdUsuarioCreador: {35}{44}- IdEmpleadoCreador: {36}{44}- IdOTMDependencias: {37}{44}- ConclusionesTarea: {38}{44}- IdProveedor: {39}{44}- FechaAlta: {40}{44}- EsNoPlanificada: {41}{44}- CosteEstimadoTarea: {42}{44}- CreadaDesdeParte: {43}{44}"
				, this.IdOTM
					, (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString())
					, (this.FechaInicio == null ? string.Empty : this.FechaInicio.ToString())
					, (this.FechaFin == null ? string.Empty : this.FechaFin.ToString())
					, (this.IdActivo == null ? string.Empty : this.IdActivo.ToString())
					, (this.IdOperacion == null ? string.Empty : this.IdOperacion.ToString())
					, (this.DescripcionTarea == null ? string.Empty : this.DescripcionTarea.ToString())
					, this.EstadoOT
					, this.Bloqueado
					, (this.CuentaMantenimiento == null ? string.Empty : this.CuentaMantenimiento.ToString())
					, this.PorcentajeCompletado
					, (this.IdIncidencia == null ? string.Empty : this.IdIncidencia.ToString())
					, (this.IdNode == null ? string.Empty : this.IdNode.ToString())
					, this.Duracion
					, (this.IdPropuestaMejora == null ? string.Empty : this.IdPropuestaMejora.ToString())
					, (this.IdTipoTarea == null ? string.Empty : this.IdTipoTarea.ToString())
					, (this.IdTipoTratamiento == null ? string.Empty : this.IdTipoTratamiento.ToString())
					, (this.IdOTMPadre == null ? string.Empty : this.IdOTMPadre.ToString())
					, this.Orden
					, (this.NodePath == null ? string.Empty : this.NodePath.ToString())
					, this.NodeDepth
					, (this.Tarea == null ? string.Empty : this.Tarea.ToString())
					, (this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString())
					, this.DuranteElDia
					, this.EsSerie
					, (this.IdPlan == null ? string.Empty : this.IdPlan.ToString())
					, (this.IdOTMSerie == null ? string.Empty : this.IdOTMSerie.ToString())
					, (this.FechaInicioRecurrencia == null ? string.Empty : this.FechaInicioRecurrencia.ToString())
					, this.TipoRecurrencia
					, (this.IdResponsableSupervision == null ? string.Empty : this.IdResponsableSupervision.ToString())
					, (this.FrecuenciaTarea == null ? string.Empty : this.FrecuenciaTarea.ToString())
					, this.EsLineal
					, this.EsHito
					, (this.IdPrioridad == null ? string.Empty : this.IdPrioridad.ToString())
					, (this.IdCliente == null ? string.Empty : this.IdCliente.ToString())
					, (this.IdUsuarioCreador == null ? string.Empty : this.IdUsuarioCreador.ToString())
					, (this.IdEmpleadoCreador == null ? string.Empty : this.IdEmpleadoCreador.ToString())
					, (this.IdOTMDependencias == null ? string.Empty : this.IdOTMDependencias.ToString())
					, (this.ConclusionesTarea == null ? string.Empty : this.ConclusionesTarea.ToString())
					, (this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString())
					, this.FechaAlta
					, this.EsNoPlanificada
					, (this.CosteEstimadoTarea == null ? string.Empty : this.CosteEstimadoTarea.ToString())
					, this.CreadaDesdeParte
				, System.Environment.NewLine
				, GetType()
				);
		}
		#endregion

		#region OnColumnChanging/OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(OTMColumn column)
		{
			// Shortcut that raises ColumnChanging with a null value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public virtual void OnColumnChanged(OTMColumn column)
		{
			// Shortcut that raises ColumnChanged with a null value, which still notifies the
			// parent.
			this.OnColumnChanged(column, null);
		}
		
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(OTMColumn column, object value)
		{
			// Nothing is raised while SuppressEntityEvents is set; this is how Copy builds its
			// copy without any events.
			if (!SuppressEntityEvents)
			{
				OTMEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new OTMEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(OTMColumn column, object value)
		{
			// The parent notice sits inside the same check, so suppressing events also stops
			// OnEntityChanged.
			if (!SuppressEntityEvents)
			{
				OTMEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new OTMEventArgs(column, value));
				}
				// Runs even when no ColumnChanged handler is attached, so a parent collection
				// hears about changes regardless of subscribers.
				OnEntityChanged();
			}
		}		
		#endregion
			
		#region Public Properties		
		/// <summary>
		/// Gets the original data of the current instance.
		/// </summary>
		[Browsable(false)]
		public OTMBase.OTMEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against. It is null
			// until AcceptChanges runs.
			get { return this._originalData; }
		}		
		#endregion
		
		/// <summary>
		/// Gets a value indicating whether this instance <see cref="OTMBase"/> is an internal entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// A constant false for every OTM.
			get{ return false; }
		}

		#region OTMEntityData class
		/// <summary>
		/// This class is used internally to hold the data for the IdOTM type.
		/// Access the values through the OTM class properties.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class OTMEntityData: System.ICloneable,ICloneableEx
		{		
						
			#region Declared Variables
			/// <summary>
			/// These defaults define a new entity: 0 for numbers, false for flags, null for strings
			/// and nullable columns, and DateTime.MinValue for FechaAlta. A setter given one of
			/// these values on a new entity returns early.
			/// </summary>
			public long IdOTM = 0L;
			/// <summary>
			/// Not compared by any change check; it is only stored and copied.
			/// </summary>
			public long OriginalIdOTM = 0L;
			public string IdProyecto = (string) null;
			public Nullable<DateTime> FechaInicio = (Nullable<DateTime>) null;
			public Nullable<DateTime> FechaFin = (Nullable<DateTime>) null;
			public Nullable<int> IdActivo = (Nullable<int>) null;
			public Nullable<int> IdOperacion = (Nullable<int>) null;
			public string DescripcionTarea = (string) null;
			public int EstadoOT = 0;
			public bool Bloqueado = false;
			public Nullable<long> CuentaMantenimiento = (Nullable<long>) null;
			public decimal PorcentajeCompletado = 0.0M;
			public Nullable<long> IdIncidencia = (Nullable<long>) null;
			public Nullable<int> IdNode = (Nullable<int>) null;
			public decimal Duracion = 0.0M;
			public Nullable<long> IdPropuestaMejora = (Nullable<long>) null;
			public Nullable<int> IdTipoTarea = (Nullable<int>) null;
			public Nullable<int> IdTipoTratamiento = (Nullable<int>) null;
			public Nullable<long> IdOTMPadre = (Nullable<long>) null;
			public int Orden = 0;
			public string NodePath = (string) null;
			public int NodeDepth = 0;
			public string Tarea = (string) null;
			public string IdDepartamento = (string) null;
			public bool DuranteElDia = false;
			public bool EsSerie = false;
			public Nullable<int> IdPlan = (Nullable<int>) null;
			public Nullable<long> IdOTMSerie = (Nullable<long>) null;
			public Nullable<DateTime> FechaInicioRecurrencia = (Nullable<DateTime>) null;
			public int TipoRecurrencia = 0;
			public string IdResponsableSupervision = (string) null;
			public string FrecuenciaTarea = (string) null;
			public bool EsLineal = false;
			public bool EsHito = false;
			public Nullable<int> IdPrioridad = (Nullable<int>) null;
			public string IdCliente = (string) null;
			public string IdUsuarioCreador = (string) null;
			public string IdEmpleadoCreador = (string) null;
			public string IdOTMDependencias = (string) null;
			public string ConclusionesTarea = (string) null;
			public string IdProveedor = (string) null;
			/// <summary>
			/// The one non-nullable date column, so it starts at DateTime.MinValue rather than
			/// null.
			/// </summary>
			public DateTime FechaAlta = DateTime.MinValue;
			public bool EsNoPlanificada = false;
			public Nullable<decimal> CosteEstimadoTarea = (Nullable<decimal>) null;
			public bool CreadaDesdeParte = false;
			#endregion
			
			#region Source Properties			
			/// <summary>
			/// Related objects are plain storage with no lazy creation; they stay null until
			/// assigned.
			/// </summary>
			private Activo _idActivoSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Activo IdActivoSource
			{
				get {return _idActivoSource; }
				set {_idActivoSource = value;}
			}
			
			private Cargos _idResponsableSupervisionSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Cargos IdResponsableSupervisionSource
			{
				get {return _idResponsableSupervisionSource; }
				set {_idResponsableSupervisionSource = value;}
			}
			
			private Clientes _idClienteSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get {return _idClienteSource; }
				set {_idClienteSource = value;}
			}
			
			private Departamentos _idDepartamentoSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get {return _idDepartamentoSource; }
				set {_idDepartamentoSource = value;}
			}
			
			private Empleados _idEmpleadoCreadorSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoCreadorSource
			{
				get {return _idEmpleadoCreadorSource; }
				set {_idEmpleadoCreadorSource = value;}
			}
			
			private Incidencia _idIncidenciaSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Incidencia IdIncidenciaSource
			{
				get {return _idIncidenciaSource; }
				set {_idIncidenciaSource = value;}
			}
			
			private Operacion _idOperacionSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Operacion IdOperacionSource
			{
				get {return _idOperacionSource; }
				set {_idOperacionSource = value;}
			}
			
			private OrganizacionActivo _idNodeSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get {return _idNodeSource; }
				set {_idNodeSource = value;}
			}
			
			private OTM _idOTMPadreSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual OTM IdOTMPadreSource
			{
				get {return _idOTMPadreSource; }
				set {_idOTMPadreSource = value;}
			}
			
			private OTM _idOTMSerieSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual OTM IdOTMSerieSource
			{
				get {return _idOTMSerieSource; }
				set {_idOTMSerieSource = value;}
			}
			
			private Plan _idPlanSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Plan IdPlanSource
			{
				get {return _idPlanSource; }
				set {_idPlanSource = value;}
			}
			
			private Prioridad _idPrioridadSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Prioridad IdPrioridadSource
			{
				get {return _idPrioridadSource; }
				set {_idPrioridadSource = value;}
			}
			
			private PropuestaMejora _idPropuestaMejoraSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual PropuestaMejora IdPropuestaMejoraSource
			{
				get {return _idPropuestaMejoraSource; }
				set {_idPropuestaMejoraSource = value;}
			}
			
			private Proveedor _idProveedorSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get {return _idProveedorSource; }
				set {_idProveedorSource = value;}
			}
			
			private Proyecto _idProyectoSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get {return _idProyectoSource; }
				set {_idProyectoSource = value;}
			}
			
			private TipoTarea _idTipoTareaSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoTarea IdTipoTareaSource
			{
				get {return _idTipoTareaSource; }
				set {_idTipoTareaSource = value;}
			}
			
			private TipoTratamiento _idTipoTratamientoSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoTratamiento IdTipoTratamientoSource
			{
				get {return _idTipoTratamientoSource; }
				set {_idTipoTratamientoSource = value;}
			}
			
			private Usuarios _idUsuarioCreadorSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioCreadorSource
			{
				get {return _idUsuarioCreadorSource; }
				set {_idUsuarioCreadorSource = value;}
			}
			#endregion
			#region One To Many Collections
			/// <summary>
			/// The collection backing fields start null and are created empty on first read through
			/// their property. Clone() checks the fields directly and copies only lists that were
			/// actually created, while Clone(existingCopies) goes through the properties and
			/// creates them.
			/// </summary>
			private TList<ProgramacionOTM> _programacionOTMIdOTM;
			public TList<ProgramacionOTM> ProgramacionOTMCollection
			{
				get
				{
					if(_programacionOTMIdOTM == null)
					{
						// After this the property never returns null. Setting it to null only
						// means the next read creates a fresh empty list.
						_programacionOTMIdOTM= new TList<ProgramacionOTM>();
					}
					return _programacionOTMIdOTM;
				}
				
				set { _programacionOTMIdOTM = value; }
			}

			private TList<OTM> _oTMIdOTMSerieGetByIdOTMSerie;
			public TList<OTM> OTMCollectionGetByIdOTMSerie
			{
				get
				{
					if(_oTMIdOTMSerieGetByIdOTMSerie == null)
					{
						_oTMIdOTMSerieGetByIdOTMSerie= new TList<OTM>();
					}
					return _oTMIdOTMSerieGetByIdOTMSerie;
				}
				
				set { _oTMIdOTMSerieGetByIdOTMSerie = value; }
			}

			private TList<SeguimientoTarea> _seguimientoTareaIdOTM;
			public TList<SeguimientoTarea> SeguimientoTareaCollection
			{
				get
				{
					if(_seguimientoTareaIdOTM == null)
					{
						_seguimientoTareaIdOTM= new TList<SeguimientoTarea>();
					}
					return _seguimientoTareaIdOTM;
				}
				
				set { _seguimientoTareaIdOTM = value; }
			}

			/// <summary>
			/// Backs OTMCollectionGetByIdOTMPadre, not the IdOTMSerie list above, even though it
			/// shares part of that name.
			/// </summary>
			private TList<OTM> _oTMIdOTMSerieGetByIdOTMPadre;
			public TList<OTM> OTMCollectionGetByIdOTMPadre
			{
				get
				{
					if(_oTMIdOTMSerieGetByIdOTMPadre == null)
					{
						_oTMIdOTMSerieGetByIdOTMPadre= new TList<OTM>();
					}
					return _oTMIdOTMSerieGetByIdOTMPadre;
				}
				
				set { _oTMIdOTMSerieGetByIdOTMPadre = value; }
			}

			private TList<Programacion> idProgramacionProgramacionCollectionFromProgramacionOTM;
			public TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionOTM
			{
				get
				{
					if(idProgramacionProgramacionCollectionFromProgramacionOTM == null)
					{
						idProgramacionProgramacionCollectionFromProgramacionOTM= new TList<Programacion>();
					}
					return idProgramacionProgramacionCollectionFromProgramacionOTM;
				}
				
				set { idProgramacionProgramacionCollectionFromProgramacionOTM = value; }
			}

			private TList<LineaOTM> _lineaOTMIdOTM;
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if(_lineaOTMIdOTM == null)
					{
						_lineaOTMIdOTM= new TList<LineaOTM>();
					}
					return _lineaOTMIdOTM;
				}
				
				set { _lineaOTMIdOTM = value; }
			}

			private TList<ParteOTM> _parteOTMIdOTM;
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if(_parteOTMIdOTM == null)
					{
						_parteOTMIdOTM= new TList<ParteOTM>();
					}
					return _parteOTMIdOTM;
				}
				
				set { _parteOTMIdOTM = value; }
			}
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Make a copy of this object.
			/// </summary>		
			/// <returns></returns>
			public object Clone()
			{					
				// Copies every column by value. Strings are immutable, and the nullable and value
				// types copy outright, so the clone shares no mutable column state with this
				// object.
				OTMBase.OTMEntityData _tmp = new OTMBase.OTMEntityData();				
				_tmp.IdOTM = this.IdOTM;
				_tmp.OriginalIdOTM = this.OriginalIdOTM;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.DescripcionTarea = this.DescripcionTarea;
				_tmp.EstadoOT = this.EstadoOT;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.CuentaMantenimiento = this.CuentaMantenimiento;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdNode = this.IdNode;
				_tmp.Duracion = this.Duracion;
				_tmp.IdPropuestaMejora = this.IdPropuestaMejora;
				_tmp.IdTipoTarea = this.IdTipoTarea;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdOTMPadre = this.IdOTMPadre;
				_tmp.Orden = this.Orden;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.Tarea = this.Tarea;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.DuranteElDia = this.DuranteElDia;
				_tmp.EsSerie = this.EsSerie;
				_tmp.IdPlan = this.IdPlan;
				_tmp.IdOTMSerie = this.IdOTMSerie;
				_tmp.FechaInicioRecurrencia = this.FechaInicioRecurrencia;
				_tmp.TipoRecurrencia = this.TipoRecurrencia;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.FrecuenciaTarea = this.FrecuenciaTarea;
				_tmp.EsLineal = this.EsLineal;
				_tmp.EsHito = this.EsHito;
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdUsuarioCreador = this.IdUsuarioCreador;
				_tmp.IdEmpleadoCreador = this.IdEmpleadoCreador;
				_tmp.IdOTMDependencias = this.IdOTMDependencias;
				_tmp.ConclusionesTarea = this.ConclusionesTarea;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.EsNoPlanificada = this.EsNoPlanificada;
				_tmp.CosteEstimadoTarea = this.CosteEstimadoTarea;
				_tmp.CreadaDesdeParte = this.CreadaDesdeParte;

				// Related objects are copied through their own ICloneable Clone with no shared
				// map, so a related object reached twice gets two separate copies. A related
				// object that is not ICloneable makes MakeCopyOf throw NotSupportedException.
				if (this.IdActivoSource!= null)
					_tmp.IdActivoSource = OTMBase.MakeCopyOf(this.IdActivoSource) as Obvobex.Altrix.Model.Activo;
					
				if (this.IdResponsableSupervisionSource!= null)
					_tmp.IdResponsableSupervisionSource = OTMBase.MakeCopyOf(this.IdResponsableSupervisionSource) as Obvobex.Altrix.Model.Cargos;
					
				if (this.IdClienteSource!= null)
					_tmp.IdClienteSource = OTMBase.MakeCopyOf(this.IdClienteSource) as Obvobex.Altrix.Model.Clientes;
					
				if (this.IdDepartamentoSource!= null)
					_tmp.IdDepartamentoSource = OTMBase.MakeCopyOf(this.IdDepartamentoSource) as Obvobex.Altrix.Model.Departamentos;
					
				if (this.IdEmpleadoCreadorSource!= null)
					_tmp.IdEmpleadoCreadorSource = OTMBase.MakeCopyOf(this.IdEmpleadoCreadorSource) as Obvobex.Altrix.Model.Empleados;
					
				if (this.IdIncidenciaSource!= null)
					_tmp.IdIncidenciaSource = OTMBase.MakeCopyOf(this.IdIncidenciaSource) as Obvobex.Altrix.Model.Incidencia;
					
				if (this.IdOperacionSource!= null)
					_tmp.IdOperacionSource = OTMBase.MakeCopyOf(this.IdOperacionSource) as Obvobex.Altrix.Model.Operacion;
					
				if (this.IdNodeSource!= null)
					_tmp.IdNodeSource = OTMBase.MakeCopyOf(this.IdNodeSource) as Obvobex.Altrix.Model.OrganizacionActivo;
					
				if (this.IdOTMPadreSource!= null)
					_tmp.IdOTMPadreSource = OTMBase.MakeCopyOf(this.IdOTMPadreSource) as Obvobex.Altrix.Model.OTM;
					
				if (this.IdOTMSerieSource!= null)
					_tmp.IdOTMSerieSource = OTMBase.MakeCopyOf(this.IdOTMSerieSource) as Obvobex.Altrix.Model.OTM;
					
				if (this.IdPlanSource!= null)
					_tmp.IdPlanSource = OTMBase.MakeCopyOf(this.IdPlanSource) as Obvobex.Altrix.Model.Plan;
					
				if (this.IdPrioridadSource!= null)
					_tmp.IdPrioridadSource = OTMBase.MakeCopyOf(this.IdPrioridadSource) as Obvobex.Altrix.Model.Prioridad;
					
				if (this.IdPropuestaMejoraSource!= null)
					_tmp.IdPropuestaMejoraSource = OTMBase.MakeCopyOf(this.IdPropuestaMejoraSource) as Obvobex.Altrix.Model.PropuestaMejora;
					
				if (this.IdProveedorSource!= null)
					_tmp.IdProveedorSource = OTMBase.MakeCopyOf(this.IdProveedorSource) as Obvobex.Altrix.Model.Proveedor;
					
				if (this.IdProyectoSource!= null)
					_tmp.IdProyectoSource = OTMBase.MakeCopyOf(this.IdProyectoSource) as Obvobex.Altrix.Model.Proyecto;
					
				if (this.IdTipoTareaSource!= null)
					_tmp.IdTipoTareaSource = OTMBase.MakeCopyOf(this.IdTipoTareaSource) as Obvobex.Altrix.Model.TipoTarea;
					
				if (this.IdTipoTratamientoSource!= null)
					_tmp.IdTipoTratamientoSource = OTMBase.MakeCopyOf(this.IdTipoTratamientoSource) as Obvobex.Altrix.Model.TipoTratamiento;
					
				if (this.IdUsuarioCreadorSource!= null)
					_tmp.IdUsuarioCreadorSource = OTMBase.MakeCopyOf(this.IdUsuarioCreadorSource) as Obvobex.Altrix.Model.Usuarios;
					
				// Checking the backing field rather than the property avoids creating empty lists
				// on this object just to clone them; a list that was never created stays uncreated
				// in the clone too.
				if (this._programacionOTMIdOTM != null)
					_tmp.ProgramacionOTMCollection = (TList<ProgramacionOTM>) OTMBase.MakeCopyOf(this.ProgramacionOTMCollection) ;

				if (this._oTMIdOTMSerieGetByIdOTMSerie != null)
					_tmp.OTMCollectionGetByIdOTMSerie = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMSerie) ;

				if (this._seguimientoTareaIdOTM != null)
					_tmp.SeguimientoTareaCollection = (TList<SeguimientoTarea>) OTMBase.MakeCopyOf(this.SeguimientoTareaCollection) ;

				if (this._oTMIdOTMSerieGetByIdOTMPadre != null)
					_tmp.OTMCollectionGetByIdOTMPadre = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMPadre) ;

				if (this.idProgramacionProgramacionCollectionFromProgramacionOTM != null)
					_tmp.IdProgramacionProgramacionCollection_From_ProgramacionOTM = (TList<Programacion>) OTMBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionOTM) ;

				if (this._lineaOTMIdOTM != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>) OTMBase.MakeCopyOf(this.LineaOTMCollection) ;

				if (this._parteOTMIdOTM != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>) OTMBase.MakeCopyOf(this.ParteOTMCollection) ;
		
				// The state travels with the data, which is how CancelEdit and CancelChanges
				// restore it.
				_tmp.EntityState = this.EntityState;				
						
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map starts a fresh run, as in OTMBase.Copy.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				// Unlike OTMBase.Copy, this data object is not added to the map, so only the
				// related objects and collections reuse earlier copies.
				OTMBase.OTMEntityData _tmp = new OTMBase.OTMEntityData();
				_tmp.IdOTM = this.IdOTM;
				_tmp.OriginalIdOTM = this.OriginalIdOTM;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdActivo = this.IdActivo;
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.DescripcionTarea = this.DescripcionTarea;
				_tmp.EstadoOT = this.EstadoOT;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.CuentaMantenimiento = this.CuentaMantenimiento;
				_tmp.PorcentajeCompletado = this.PorcentajeCompletado;
				_tmp.IdIncidencia = this.IdIncidencia;
				_tmp.IdNode = this.IdNode;
				_tmp.Duracion = this.Duracion;
				_tmp.IdPropuestaMejora = this.IdPropuestaMejora;
				_tmp.IdTipoTarea = this.IdTipoTarea;
				_tmp.IdTipoTratamiento = this.IdTipoTratamiento;
				_tmp.IdOTMPadre = this.IdOTMPadre;
				_tmp.Orden = this.Orden;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.Tarea = this.Tarea;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.DuranteElDia = this.DuranteElDia;
				_tmp.EsSerie = this.EsSerie;
				_tmp.IdPlan = this.IdPlan;
				_tmp.IdOTMSerie = this.IdOTMSerie;
				_tmp.FechaInicioRecurrencia = this.FechaInicioRecurrencia;
				_tmp.TipoRecurrencia = this.TipoRecurrencia;
				_tmp.IdResponsableSupervision = this.IdResponsableSupervision;
				_tmp.FrecuenciaTarea = this.FrecuenciaTarea;
				_tmp.EsLineal = this.EsLineal;
				_tmp.EsHito = this.EsHito;
				_tmp.IdPrioridad = this.IdPrioridad;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdUsuarioCreador = this.IdUsuarioCreador;
				_tmp.IdEmpleadoCreador = this.IdEmpleadoCreador;
				_tmp.IdOTMDependencias = this.IdOTMDependencias;
				_tmp.ConclusionesTarea = this.ConclusionesTarea;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.EsNoPlanificada = this.EsNoPlanificada;
				_tmp.CosteEstimadoTarea = this.CosteEstimadoTarea;
				_tmp.CreadaDesdeParte = this.CreadaDesdeParte;
				// Same lookup-then-copy pattern as OTMBase.Copy: an object already in the map
				// reuses its copy, otherwise MakeCopyOf copies it with the map. Null sources come
				// through as null.
				if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
					_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;			
				else
					_tmp.IdActivoSource = OTMBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Obvobex.Altrix.Model.Activo;
					
					
				if (this.IdResponsableSupervisionSource != null && existingCopies.Contains(this.IdResponsableSupervisionSource))
					_tmp.IdResponsableSupervisionSource = existingCopies[this.IdResponsableSupervisionSource] as Cargos;			
				else
					_tmp.IdResponsableSupervisionSource = OTMBase.MakeCopyOf(this.IdResponsableSupervisionSource, existingCopies) as Obvobex.Altrix.Model.Cargos;
					
					
				if (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					_tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;			
				else
					_tmp.IdClienteSource = OTMBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Obvobex.Altrix.Model.Clientes;
					
					
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;			
				else
					_tmp.IdDepartamentoSource = OTMBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Obvobex.Altrix.Model.Departamentos;
					
					
				if (this.IdEmpleadoCreadorSource != null && existingCopies.Contains(this.IdEmpleadoCreadorSource))
					_tmp.IdEmpleadoCreadorSource = existingCopies[this.IdEmpleadoCreadorSource] as Empleados;			
				else
					_tmp.IdEmpleadoCreadorSource = OTMBase.MakeCopyOf(this.IdEmpleadoCreadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
					
					
				if (this.IdIncidenciaSource != null && existingCopies.Contains(this.IdIncidenciaSource))
					_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia;			
				else
					_tmp.IdIncidenciaSource = OTMBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Obvobex.Altrix.Model.Incidencia;
					
					
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;			
				else
					_tmp.IdOperacionSource = OTMBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Obvobex.Altrix.Model.Operacion;
					
					
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;			
				else
					_tmp.IdNodeSource = OTMBase.MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
					
					
				if (this.IdOTMPadreSource != null && existingCopies.Contains(this.IdOTMPadreSource))
					_tmp.IdOTMPadreSource = existingCopies[this.IdOTMPadreSource] as OTM;			
				else
					_tmp.IdOTMPadreSource = OTMBase.MakeCopyOf(this.IdOTMPadreSource, existingCopies) as Obvobex.Altrix.Model.OTM;
					
					
				if (this.IdOTMSerieSource != null && existingCopies.Contains(this.IdOTMSerieSource))
					_tmp.IdOTMSerieSource = existingCopies[this.IdOTMSerieSource] as OTM;			
				else
					_tmp.IdOTMSerieSource = OTMBase.MakeCopyOf(this.IdOTMSerieSource, existingCopies) as Obvobex.Altrix.Model.OTM;
					
					
				if (this.IdPlanSource != null && existingCopies.Contains(this.IdPlanSource))
					_tmp.IdPlanSource = existingCopies[this.IdPlanSource] as Plan;			
				else
					_tmp.IdPlanSource = OTMBase.MakeCopyOf(this.IdPlanSource, existingCopies) as Obvobex.Altrix.Model.Plan;
					
					
				if (this.IdPrioridadSource != null && existingCopies.Contains(this.IdPrioridadSource))
					_tmp.IdPrioridadSource = existingCopies[this.IdPrioridadSource] as Prioridad;			
				else
					_tmp.IdPrioridadSource = OTMBase.MakeCopyOf(this.IdPrioridadSource, existingCopies) as Obvobex.Altrix.Model.Prioridad;
					
					
				if (this.IdPropuestaMejoraSource != null && existingCopies.Contains(this.IdPropuestaMejoraSource))
					_tmp.IdPropuestaMejoraSource = existingCopies[this.IdPropuestaMejoraSource] as PropuestaMejora;			
				else
					_tmp.IdPropuestaMejoraSource = OTMBase.MakeCopyOf(this.IdPropuestaMejoraSource, existingCopies) as Obvobex.Altrix.Model.PropuestaMejora;
					
					
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;			
				else
					_tmp.IdProveedorSource = OTMBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Obvobex.Altrix.Model.Proveedor;
					
					
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					_tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;			
				else
					_tmp.IdProyectoSource = OTMBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Obvobex.Altrix.Model.Proyecto;
					
					
				if (this.IdTipoTareaSource != null && existingCopies.Contains(this.IdTipoTareaSource))
					_tmp.IdTipoTareaSource = existingCopies[this.IdTipoTareaSource] as TipoTarea;			
				else
					_tmp.IdTipoTareaSource = OTMBase.MakeCopyOf(this.IdTipoTareaSource, existingCopies) as Obvobex.Altrix.Model.TipoTarea;
					
					
				if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
					_tmp.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;			
				else
					_tmp.IdTipoTratamientoSource = OTMBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as Obvobex.Altrix.Model.TipoTratamiento;
					
					
				if (this.IdUsuarioCreadorSource != null && existingCopies.Contains(this.IdUsuarioCreadorSource))
					_tmp.IdUsuarioCreadorSource = existingCopies[this.IdUsuarioCreadorSource] as Usuarios;			
				else
					_tmp.IdUsuarioCreadorSource = OTMBase.MakeCopyOf(this.IdUsuarioCreadorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
					

				// These go through the properties, so any collection not yet created is first
				// created empty on this object and then copied.
				_tmp.ProgramacionOTMCollection = (TList<ProgramacionOTM>) OTMBase.MakeCopyOf(this.ProgramacionOTMCollection, existingCopies); 
				_tmp.OTMCollectionGetByIdOTMSerie = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMSerie, existingCopies); 
				_tmp.SeguimientoTareaCollection = (TList<SeguimientoTarea>) OTMBase.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies); 
				_tmp.OTMCollectionGetByIdOTMPadre = (TList<OTM>) OTMBase.MakeCopyOf(this.OTMCollectionGetByIdOTMPadre, existingCopies); 
				_tmp.IdProgramacionProgramacionCollection_From_ProgramacionOTM = (TList<Programacion>) OTMBase.MakeCopyOf(this.IdProgramacionProgramacionCollection_From_ProgramacionOTM, existingCopies); 
				_tmp.LineaOTMCollection = (TList<LineaOTM>) OTMBase.MakeCopyOf(this.LineaOTMCollection, existingCopies); 
				_tmp.ParteOTMCollection = (TList<ParteOTM>) OTMBase.MakeCopyOf(this.ParteOTMCollection, existingCopies); 
				_tmp.EntityState = this.EntityState;				
						
				return _tmp;
			}			
			#endregion
			
			#region EntityState
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added. Freshly built entities therefore count as new until a
			/// state is set explicitly or through EndEdit.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;		
			#endregion
		}
		#endregion //OTMBase.OTMEntityData class

                #region CancelAddNewEventHandler Delegate
		/// <summary>
		/// Signature of the CancelAddNew event. It is nested in OTMBase, so outside code refers to
		/// it as OTMBase.CancelAddNewEventHandler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
                #endregion
	}
}
