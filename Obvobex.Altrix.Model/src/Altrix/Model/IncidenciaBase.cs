#region Using Directives

using System;
using System.Text;
using System.Xml.Serialization;
using System.Data;

using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region IncidenciaBase Class

	/// <summary>
	/// Encapsulates the 'Incidencia' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class IncidenciaBase
		: EntityBase, IIncidencia, IEntityId<IncidenciaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		private IncidenciaBase.IncidenciaEntityData entityData;
		private IncidenciaBase.IncidenciaEntityData _originalData;
		private IncidenciaBase.IncidenciaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Incidencia> parentCollection;
		private IncidenciaKey _entityId;

		#endregion

		#region Events
	
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized] public event IncidenciaEventHandler ColumnChanging;
		[field: NonSerialized] public event IncidenciaEventHandler ColumnChanged;

		#endregion
		
		#region Private Members

		private bool inTxn = false;
		
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="IncidenciaBase"/> class.
		///		DO NOT use this constructor. Instead use the static factory method
		///		<c>IncidenciaBase.CreateIncidencia()</c>.
		/// </summary>
		public IncidenciaBase()
		{
			this.entityData = new IncidenciaBase.IncidenciaEntityData();
			this.backupData = null;
		}

        /// <summary>
        /// 	Initializes a new instance of the <see cref="IncidenciaBase"/> class.
        /// 	Public constructor with required data
        /// </summary>
		/// <param name="_idIncidencia"></param>
		/// <param name="_fechaIncidencia"></param>
		/// <param name="_fechaFinIncidencia"></param>
		/// <param name="_observacionesIncidencia"></param>
		/// <param name="_causaIncidencia"></param>
		/// <param name="_idTipoNoConformidad"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_reportadoPor"></param>
		/// <param name="_idResponsableIncidencia"></param>
		/// <param name="_estadoIncidencia"></param>
		/// <param name="_idAreaSAT"></param>
		/// <param name="_importeBruto"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_esNoConformidad"></param>
		/// <param name="_fechaInicioTratamiento"></param>
		/// <param name="_resumenIncidencia"></param>
		/// <param name="_copiarResumen"></param>
		/// <param name="_descripcionIncidencia"></param>
		/// <param name="_idTipoGravedad"></param>
		/// <param name="_idResponsableAccionCorrectiva"></param>
		/// <param name="_estadoAccionCorrectiva"></param>
		/// <param name="_tipoNotificacionIncidencia"></param>
		/// <param name="_fechaFinAccionCorrectiva"></param>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <param name="_idCargoRespAccionCorrectiva"></param>
		/// <param name="_riesgoIncidencia"></param>
		/// <param name="_idTipoIncidencia"></param>
		/// <param name="_idAuditoria"></param>
		/// <param name="_fechaVencimientoIncidencia"></param>
		/// <param name="_fechaVencimientoAccionCorrectiva"></param>
		/// <param name="_idPlantillaIncidencia"></param>
		/// <param name="_totalDesgloseCostes"></param>
		/// <param name="_estadoTicket"></param>
		/// <param name="_valorar"></param>
		/// <param name="_fechaFinEstimada"></param>
		/// <param name="_tiempoEstimado"></param>
		/// <param name="_idSysCentroProductivo"></param>
		public IncidenciaBase(long _idIncidencia, System.DateTime _fechaIncidencia, System.DateTime? _fechaFinIncidencia, string _observacionesIncidencia, string _causaIncidencia, string _idTipoNoConformidad, string _idProyecto, string _reportadoPor, string _idResponsableIncidencia, int _estadoIncidencia, string _idAreaSAT, decimal _importeBruto, long _idSysObject, bool? _esNoConformidad, System.DateTime? _fechaInicioTratamiento, string _resumenIncidencia, bool? _copiarResumen, string _descripcionIncidencia, int? _idTipoGravedad, string _idResponsableAccionCorrectiva, int? _estadoAccionCorrectiva, int _tipoNotificacionIncidencia, System.DateTime? _fechaFinAccionCorrectiva, string _idCargoRespIncidencia, string _idCargoRespAccionCorrectiva, string _riesgoIncidencia, int? _idTipoIncidencia, int? _idAuditoria, System.DateTime? _fechaVencimientoIncidencia, System.DateTime? _fechaVencimientoAccionCorrectiva, int? _idPlantillaIncidencia, decimal? _totalDesgloseCostes, string _estadoTicket, bool _valorar, System.DateTime? _fechaFinEstimada, decimal? _tiempoEstimado, int? _idSysCentroProductivo)
		{
			// Values are assigned through the property setters, so column events fire here too.
			// The data starts as Added, so the setters leave that state unchanged.
			this.entityData = new IncidenciaBase.IncidenciaEntityData();
			this.backupData = null;

			this.IdIncidencia = _idIncidencia;
			this.FechaIncidencia = _fechaIncidencia;
			this.FechaFinIncidencia = _fechaFinIncidencia;
			this.ObservacionesIncidencia = _observacionesIncidencia;
			this.CausaIncidencia = _causaIncidencia;
			this.IdTipoNoConformidad = _idTipoNoConformidad;
			this.IdProyecto = _idProyecto;
			this.ReportadoPor = _reportadoPor;
			this.IdResponsableIncidencia = _idResponsableIncidencia;
			this.EstadoIncidencia = _estadoIncidencia;
			this.IdAreaSAT = _idAreaSAT;
			this.ImporteBruto = _importeBruto;
			this.IdSysObject = _idSysObject;
			this.EsNoConformidad = _esNoConformidad;
			this.FechaInicioTratamiento = _fechaInicioTratamiento;
			this.ResumenIncidencia = _resumenIncidencia;
			this.CopiarResumen = _copiarResumen;
			this.DescripcionIncidencia = _descripcionIncidencia;
			this.IdTipoGravedad = _idTipoGravedad;
			this.IdResponsableAccionCorrectiva = _idResponsableAccionCorrectiva;
			this.EstadoAccionCorrectiva = _estadoAccionCorrectiva;
			this.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
			this.FechaFinAccionCorrectiva = _fechaFinAccionCorrectiva;
			this.IdCargoRespIncidencia = _idCargoRespIncidencia;
			this.IdCargoRespAccionCorrectiva = _idCargoRespAccionCorrectiva;
			this.RiesgoIncidencia = _riesgoIncidencia;
			this.IdTipoIncidencia = _idTipoIncidencia;
			this.IdAuditoria = _idAuditoria;
			this.FechaVencimientoIncidencia = _fechaVencimientoIncidencia;
			this.FechaVencimientoAccionCorrectiva = _fechaVencimientoAccionCorrectiva;
			this.IdPlantillaIncidencia = _idPlantillaIncidencia;
			this.TotalDesgloseCostes = _totalDesgloseCostes;
			this.EstadoTicket = _estadoTicket;
			this.Valorar = _valorar;
			this.FechaFinEstimada = _fechaFinEstimada;
			this.TiempoEstimado = _tiempoEstimado;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}

		/// <summary>
		///		Creates a new instance of the <see cref="Incidencia"/> class.
		/// </summary>
		/// <remarks>
		///		This is the preferred method for creating new instances of the Incidencia class.
		///		The <see cref="Incidencia"/> instance returned from this method should be added to 
		///		a <see cref="TList&lt;Incidencia&gt;"/> and then call the <see cref="TList&lt;Incidencia&gt;.ApplyChanges()"/> before you can access
		///		any of child properies: <list type="bullet">
		///			<item><see cref="AlbaranesCollection"/></item>
		///			<item><see cref="PedidosCompraCollection"/></item>
		///			<item><see cref="OTMCollection"/></item>
		///			<item><see cref="LineaIncidenciaCollection"/></item>
		///			<item><see cref="DocumentoCollection"/></item>
		///			<item><see cref="PedidosCollection"/></item>
		///			<item><see cref="AlbaranCompraCollection"/></item>
		///			<item><see cref="ParteOTMCollection"/></item>
		/// </remarks>
		/// <param name="_idIncidencia"></param>
		/// <param name="_fechaIncidencia"></param>
		/// <param name="_fechaFinIncidencia"></param>
		/// <param name="_observacionesIncidencia"></param>
		/// <param name="_causaIncidencia"></param>
		/// <param name="_idTipoNoConformidad"></param>
		/// <param name="_idProyecto"></param>
		/// <param name="_reportadoPor"></param>
		/// <param name="_idResponsableIncidencia"></param>
		/// <param name="_estadoIncidencia"></param>
		/// <param name="_idAreaSAT"></param>
		/// <param name="_importeBruto"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_esNoConformidad"></param>
		/// <param name="_fechaInicioTratamiento"></param>
		/// <param name="_resumenIncidencia"></param>
		/// <param name="_copiarResumen"></param>
		/// <param name="_descripcionIncidencia"></param>
		/// <param name="_idTipoGravedad"></param>
		/// <param name="_idResponsableAccionCorrectiva"></param>
		/// <param name="_estadoAccionCorrectiva"></param>
		/// <param name="_tipoNotificacionIncidencia"></param>
		/// <param name="_fechaFinAccionCorrectiva"></param>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <param name="_idCargoRespAccionCorrectiva"></param>
		/// <param name="_riesgoIncidencia"></param>
		/// <param name="_idTipoIncidencia"></param>
		/// <param name="_idAuditoria"></param>
		/// <param name="_fechaVencimientoIncidencia"></param>
		/// <param name="_fechaVencimientoAccionCorrectiva"></param>
		/// <param name="_idPlantillaIncidencia"></param>
		/// <param name="_totalDesgloseCostes"></param>
		/// <param name="_estadoTicket"></param>
		/// <param name="_valorar"></param>
		/// <param name="_fechaFinEstimada"></param>
		/// <param name="_tiempoEstimado"></param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>An instance of the <see cref="Incidencia"/> class.</returns>
		public static Incidencia CreateIncidencia(long _idIncidencia, System.DateTime _fechaIncidencia, System.DateTime? _fechaFinIncidencia, string _observacionesIncidencia, string _causaIncidencia, string _idTipoNoConformidad, string _idProyecto, string _reportadoPor, string _idResponsableIncidencia, int _estadoIncidencia, string _idAreaSAT, decimal _importeBruto, long _idSysObject, bool? _esNoConformidad, System.DateTime? _fechaInicioTratamiento, string _resumenIncidencia, bool? _copiarResumen, string _descripcionIncidencia, int? _idTipoGravedad, string _idResponsableAccionCorrectiva, int? _estadoAccionCorrectiva, int _tipoNotificacionIncidencia, System.DateTime? _fechaFinAccionCorrectiva, string _idCargoRespIncidencia, string _idCargoRespAccionCorrectiva, string _riesgoIncidencia, int? _idTipoIncidencia, int? _idAuditoria, System.DateTime? _fechaVencimientoIncidencia, System.DateTime? _fechaVencimientoAccionCorrectiva, int? _idPlantillaIncidencia, decimal? _totalDesgloseCostes, string _estadoTicket, bool _valorar, System.DateTime? _fechaFinEstimada, decimal? _tiempoEstimado, int? _idSysCentroProductivo)
		{
			// Uses the setters as the constructor does. The entity is still Added when it is
			// returned.
			Incidencia newIncidencia = new Incidencia();
			newIncidencia.IdIncidencia = _idIncidencia;
			newIncidencia.FechaIncidencia = _fechaIncidencia;
			newIncidencia.FechaFinIncidencia = _fechaFinIncidencia;
			newIncidencia.ObservacionesIncidencia = _observacionesIncidencia;
			newIncidencia.CausaIncidencia = _causaIncidencia;
			newIncidencia.IdTipoNoConformidad = _idTipoNoConformidad;
			newIncidencia.IdProyecto = _idProyecto;
			newIncidencia.ReportadoPor = _reportadoPor;
			newIncidencia.IdResponsableIncidencia = _idResponsableIncidencia;
			newIncidencia.EstadoIncidencia = _estadoIncidencia;
			newIncidencia.IdAreaSAT = _idAreaSAT;
			newIncidencia.ImporteBruto = _importeBruto;
			newIncidencia.IdSysObject = _idSysObject;
			newIncidencia.EsNoConformidad = _esNoConformidad;
			newIncidencia.FechaInicioTratamiento = _fechaInicioTratamiento;
			newIncidencia.ResumenIncidencia = _resumenIncidencia;
			newIncidencia.CopiarResumen = _copiarResumen;
			newIncidencia.DescripcionIncidencia = _descripcionIncidencia;
			newIncidencia.IdTipoGravedad = _idTipoGravedad;
			newIncidencia.IdResponsableAccionCorrectiva = _idResponsableAccionCorrectiva;
			newIncidencia.EstadoAccionCorrectiva = _estadoAccionCorrectiva;
			newIncidencia.TipoNotificacionIncidencia = _tipoNotificacionIncidencia;
			newIncidencia.FechaFinAccionCorrectiva = _fechaFinAccionCorrectiva;
			newIncidencia.IdCargoRespIncidencia = _idCargoRespIncidencia;
			newIncidencia.IdCargoRespAccionCorrectiva = _idCargoRespAccionCorrectiva;
			newIncidencia.RiesgoIncidencia = _riesgoIncidencia;
			newIncidencia.IdTipoIncidencia = _idTipoIncidencia;
			newIncidencia.IdAuditoria = _idAuditoria;
			newIncidencia.FechaVencimientoIncidencia = _fechaVencimientoIncidencia;
			newIncidencia.FechaVencimientoAccionCorrectiva = _fechaVencimientoAccionCorrectiva;
			newIncidencia.IdPlantillaIncidencia = _idPlantillaIncidencia;
			newIncidencia.TotalDesgloseCostes = _totalDesgloseCostes;
			newIncidencia.EstadoTicket = _estadoTicket;
			newIncidencia.Valorar = _valorar;
			newIncidencia.FechaFinEstimada = _fechaFinEstimada;
			newIncidencia.TiempoEstimado = _tiempoEstimado;
			newIncidencia.IdSysCentroProductivo = _idSysCentroProductivo;
			return newIncidencia;
		}
		
		#endregion Constructors

		#region Properties
		
		#region IdIncidencia

		/// <summary>
		/// IdIncidencia
		/// </summary>
		/// <value>This type is bigint</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdIncidencia
		{
			get { return entityData.IdIncidencia;  }
			set
			{
				// Returns early when the value is equal, so no events fire and the state does not
				// move to Changed. The same rule holds in every column setter below.
				if (entityData.IdIncidencia == value)
					return;
				
				// The changing event receives the old value, and the changed event receives the
				// new one.
				OnColumnChanging(IncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				// Keeps the composite key in step with the column. Without this line, EntityId
				// would report the previous id.
				EntityId.IdIncidencia = value;	
				// Only Unchanged moves to Changed. Added and Deleted keep their state, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		
		/// <summary>
		/// IdIncidencia (Original Value)
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdIncidencia
		{
			get { return entityData.OriginalIdIncidencia; }
			set { entityData.OriginalIdIncidencia = value; }
		}
		#endregion
		
		#region FechaIncidencia

		/// <summary>
		/// FechaIncidencia
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaIncidencia
		{
			get { return entityData.FechaIncidencia;  }
			set
			{
				if (entityData.FechaIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaIncidencia, entityData.FechaIncidencia);
				entityData.FechaIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaIncidencia, entityData.FechaIncidencia);
				OnPropertyChanged("FechaIncidencia");
			}
		}
		#endregion
		
		#region FechaFinIncidencia

		/// <summary>
		/// FechaFinIncidencia
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinIncidencia
		{
			get { return entityData.FechaFinIncidencia;  }
			set
			{
				if(entityData.FechaFinIncidencia == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaFinIncidencia, entityData.FechaFinIncidencia);
				entityData.FechaFinIncidencia = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaFinIncidencia, entityData.FechaFinIncidencia);
				OnPropertyChanged("FechaFinIncidencia");
			}
		}
		#endregion
		
		#region ObservacionesIncidencia

		/// <summary>
		/// ObservacionesIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesIncidencia
		{
			get { return entityData.ObservacionesIncidencia;  }
			set
			{
				if (entityData.ObservacionesIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.ObservacionesIncidencia, entityData.ObservacionesIncidencia);
				entityData.ObservacionesIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.ObservacionesIncidencia, entityData.ObservacionesIncidencia);
				OnPropertyChanged("ObservacionesIncidencia");
			}
		}
		#endregion
		
		#region CausaIncidencia

		/// <summary>
		/// CausaIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CausaIncidencia
		{
			get { return entityData.CausaIncidencia;  }
			set
			{
				if (entityData.CausaIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.CausaIncidencia, entityData.CausaIncidencia);
				entityData.CausaIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.CausaIncidencia, entityData.CausaIncidencia);
				OnPropertyChanged("CausaIncidencia");
			}
		}
		#endregion
		
		#region IdTipoNoConformidad

		/// <summary>
		/// IdTipoNoConformidad
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTipoNoConformidad
		{
			get { return entityData.IdTipoNoConformidad;  }
			set
			{
				if (entityData.IdTipoNoConformidad == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad);
				entityData.IdTipoNoConformidad = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdTipoNoConformidad, entityData.IdTipoNoConformidad);
				OnPropertyChanged("IdTipoNoConformidad");
			}
		}
		#endregion
		
		#region IdProyecto

		/// <summary>
		/// IdProyecto
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto;  }
			set
			{
				if (entityData.IdProyecto == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		#endregion
		
		#region ReportadoPor

		/// <summary>
		/// ReportadoPor
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ReportadoPor
		{
			get { return entityData.ReportadoPor;  }
			set
			{
				if (entityData.ReportadoPor == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.ReportadoPor, entityData.ReportadoPor);
				entityData.ReportadoPor = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.ReportadoPor, entityData.ReportadoPor);
				OnPropertyChanged("ReportadoPor");
			}
		}
		#endregion
		
		#region IdResponsableIncidencia

		/// <summary>
		/// IdResponsableIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdResponsableIncidencia
		{
			get { return entityData.IdResponsableIncidencia;  }
			set
			{
				if (entityData.IdResponsableIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdResponsableIncidencia, entityData.IdResponsableIncidencia);
				entityData.IdResponsableIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdResponsableIncidencia, entityData.IdResponsableIncidencia);
				OnPropertyChanged("IdResponsableIncidencia");
			}
		}
		#endregion
		
		#region EstadoIncidencia

		/// <summary>
		/// EstadoIncidencia
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoIncidencia
		{
			get { return entityData.EstadoIncidencia;  }
			set
			{
				if (entityData.EstadoIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.EstadoIncidencia, entityData.EstadoIncidencia);
				entityData.EstadoIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.EstadoIncidencia, entityData.EstadoIncidencia);
				OnPropertyChanged("EstadoIncidencia");
			}
		}
		#endregion
		
		#region IdAreaSAT

		/// <summary>
		/// IdAreaSAT
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdAreaSAT
		{
			get { return entityData.IdAreaSAT;  }
			set
			{
				if (entityData.IdAreaSAT == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdAreaSAT, entityData.IdAreaSAT);
				entityData.IdAreaSAT = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdAreaSAT, entityData.IdAreaSAT);
				OnPropertyChanged("IdAreaSAT");
			}
		}
		#endregion
		
		#region ImporteBruto

		/// <summary>
		/// ImporteBruto
		/// </summary>
		/// <value>This type is decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBruto
		{
			get { return entityData.ImporteBruto;  }
			set
			{
				if (entityData.ImporteBruto == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}
		#endregion
		
		#region IdSysObject

		/// <summary>
		/// IdSysObject
		/// </summary>
		/// <value>This type is bigint</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdSysObject
		{
			get { return entityData.IdSysObject;  }
			set
			{
				if (entityData.IdSysObject == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		#endregion
		
		#region EsNoConformidad

		/// <summary>
		/// EsNoConformidad
		/// </summary>
		/// <value>This type is bit</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool? EsNoConformidad
		{
			get { return entityData.EsNoConformidad;  }
			set
			{
				if(entityData.EsNoConformidad == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.EsNoConformidad, entityData.EsNoConformidad);
				entityData.EsNoConformidad = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.EsNoConformidad, entityData.EsNoConformidad);
				OnPropertyChanged("EsNoConformidad");
			}
		}
		#endregion
		
		#region FechaInicioTratamiento

		/// <summary>
		/// FechaInicioTratamiento
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaInicioTratamiento
		{
			get { return entityData.FechaInicioTratamiento;  }
			set
			{
				if(entityData.FechaInicioTratamiento == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaInicioTratamiento, entityData.FechaInicioTratamiento);
				entityData.FechaInicioTratamiento = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaInicioTratamiento, entityData.FechaInicioTratamiento);
				OnPropertyChanged("FechaInicioTratamiento");
			}
		}
		#endregion
		
		#region ResumenIncidencia

		/// <summary>
		/// ResumenIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ResumenIncidencia
		{
			get { return entityData.ResumenIncidencia;  }
			set
			{
				if (entityData.ResumenIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.ResumenIncidencia, entityData.ResumenIncidencia);
				entityData.ResumenIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.ResumenIncidencia, entityData.ResumenIncidencia);
				OnPropertyChanged("ResumenIncidencia");
			}
		}
		#endregion
		
		#region CopiarResumen

		/// <summary>
		/// CopiarResumen
		/// </summary>
		/// <value>This type is bit</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool? CopiarResumen
		{
			get { return entityData.CopiarResumen;  }
			set
			{
				if(entityData.CopiarResumen == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.CopiarResumen, entityData.CopiarResumen);
				entityData.CopiarResumen = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.CopiarResumen, entityData.CopiarResumen);
				OnPropertyChanged("CopiarResumen");
			}
		}
		#endregion
		
		#region DescripcionIncidencia

		/// <summary>
		/// DescripcionIncidencia
		/// </summary>
		/// <value>This type is nvarchar(max)</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionIncidencia
		{
			get { return entityData.DescripcionIncidencia;  }
			set
			{
				if (entityData.DescripcionIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.DescripcionIncidencia, entityData.DescripcionIncidencia);
				entityData.DescripcionIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.DescripcionIncidencia, entityData.DescripcionIncidencia);
				OnPropertyChanged("DescripcionIncidencia");
			}
		}
		#endregion
		
		#region IdTipoGravedad

		/// <summary>
		/// IdTipoGravedad
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoGravedad
		{
			get { return entityData.IdTipoGravedad;  }
			set
			{
				if(entityData.IdTipoGravedad == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.IdTipoGravedad, entityData.IdTipoGravedad);
				entityData.IdTipoGravedad = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdTipoGravedad, entityData.IdTipoGravedad);
				OnPropertyChanged("IdTipoGravedad");
			}
		}
		#endregion
		
		#region IdResponsableAccionCorrectiva

		/// <summary>
		/// IdResponsableAccionCorrectiva
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdResponsableAccionCorrectiva
		{
			get { return entityData.IdResponsableAccionCorrectiva;  }
			set
			{
				if (entityData.IdResponsableAccionCorrectiva == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdResponsableAccionCorrectiva, entityData.IdResponsableAccionCorrectiva);
				entityData.IdResponsableAccionCorrectiva = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdResponsableAccionCorrectiva, entityData.IdResponsableAccionCorrectiva);
				OnPropertyChanged("IdResponsableAccionCorrectiva");
			}
		}
		#endregion
		
		#region EstadoAccionCorrectiva

		/// <summary>
		/// EstadoAccionCorrectiva
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EstadoAccionCorrectiva
		{
			get { return entityData.EstadoAccionCorrectiva;  }
			set
			{
				if(entityData.EstadoAccionCorrectiva == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.EstadoAccionCorrectiva, entityData.EstadoAccionCorrectiva);
				entityData.EstadoAccionCorrectiva = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.EstadoAccionCorrectiva, entityData.EstadoAccionCorrectiva);
				OnPropertyChanged("EstadoAccionCorrectiva");
			}
		}
		#endregion
		
		#region TipoNotificacionIncidencia

		/// <summary>
		/// TipoNotificacionIncidencia
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int TipoNotificacionIncidencia
		{
			get { return entityData.TipoNotificacionIncidencia;  }
			set
			{
				if (entityData.TipoNotificacionIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				entityData.TipoNotificacionIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				OnPropertyChanged("TipoNotificacionIncidencia");
			}
		}
		#endregion
		
		#region FechaFinAccionCorrectiva

		/// <summary>
		/// FechaFinAccionCorrectiva
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinAccionCorrectiva
		{
			get { return entityData.FechaFinAccionCorrectiva;  }
			set
			{
				if(entityData.FechaFinAccionCorrectiva == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaFinAccionCorrectiva, entityData.FechaFinAccionCorrectiva);
				entityData.FechaFinAccionCorrectiva = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaFinAccionCorrectiva, entityData.FechaFinAccionCorrectiva);
				OnPropertyChanged("FechaFinAccionCorrectiva");
			}
		}
		#endregion
		
		#region IdCargoRespIncidencia

		/// <summary>
		/// IdCargoRespIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCargoRespIncidencia
		{
			get { return entityData.IdCargoRespIncidencia;  }
			set
			{
				if (entityData.IdCargoRespIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdCargoRespIncidencia, entityData.IdCargoRespIncidencia);
				entityData.IdCargoRespIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdCargoRespIncidencia, entityData.IdCargoRespIncidencia);
				OnPropertyChanged("IdCargoRespIncidencia");
			}
		}
		#endregion
		
		#region IdCargoRespAccionCorrectiva

		/// <summary>
		/// IdCargoRespAccionCorrectiva
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCargoRespAccionCorrectiva
		{
			get { return entityData.IdCargoRespAccionCorrectiva;  }
			set
			{
				if (entityData.IdCargoRespAccionCorrectiva == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.IdCargoRespAccionCorrectiva, entityData.IdCargoRespAccionCorrectiva);
				entityData.IdCargoRespAccionCorrectiva = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdCargoRespAccionCorrectiva, entityData.IdCargoRespAccionCorrectiva);
				OnPropertyChanged("IdCargoRespAccionCorrectiva");
			}
		}
		#endregion
		
		#region RiesgoIncidencia

		/// <summary>
		/// RiesgoIncidencia
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string RiesgoIncidencia
		{
			get { return entityData.RiesgoIncidencia;  }
			set
			{
				if (entityData.RiesgoIncidencia == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.RiesgoIncidencia, entityData.RiesgoIncidencia);
				entityData.RiesgoIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.RiesgoIncidencia, entityData.RiesgoIncidencia);
				OnPropertyChanged("RiesgoIncidencia");
			}
		}
		#endregion
		
		#region IdTipoIncidencia

		/// <summary>
		/// IdTipoIncidencia
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoIncidencia
		{
			get { return entityData.IdTipoIncidencia;  }
			set
			{
				if(entityData.IdTipoIncidencia == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
				entityData.IdTipoIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
				OnPropertyChanged("IdTipoIncidencia");
			}
		}
		#endregion
		
		#region IdAuditoria

		/// <summary>
		/// IdAuditoria
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdAuditoria
		{
			get { return entityData.IdAuditoria;  }
			set
			{
				if(entityData.IdAuditoria == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.IdAuditoria, entityData.IdAuditoria);
				entityData.IdAuditoria = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdAuditoria, entityData.IdAuditoria);
				OnPropertyChanged("IdAuditoria");
			}
		}
		#endregion
		
		#region FechaVencimientoIncidencia

		/// <summary>
		/// FechaVencimientoIncidencia
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaVencimientoIncidencia
		{
			get { return entityData.FechaVencimientoIncidencia;  }
			set
			{
				if(entityData.FechaVencimientoIncidencia == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaVencimientoIncidencia, entityData.FechaVencimientoIncidencia);
				entityData.FechaVencimientoIncidencia = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaVencimientoIncidencia, entityData.FechaVencimientoIncidencia);
				OnPropertyChanged("FechaVencimientoIncidencia");
			}
		}
		#endregion
		
		#region FechaVencimientoAccionCorrectiva

		/// <summary>
		/// FechaVencimientoAccionCorrectiva
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaVencimientoAccionCorrectiva
		{
			get { return entityData.FechaVencimientoAccionCorrectiva;  }
			set
			{
				if(entityData.FechaVencimientoAccionCorrectiva == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaVencimientoAccionCorrectiva, entityData.FechaVencimientoAccionCorrectiva);
				entityData.FechaVencimientoAccionCorrectiva = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaVencimientoAccionCorrectiva, entityData.FechaVencimientoAccionCorrectiva);
				OnPropertyChanged("FechaVencimientoAccionCorrectiva");
			}
		}
		#endregion
		
		#region IdPlantillaIncidencia

		/// <summary>
		/// IdPlantillaIncidencia
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdPlantillaIncidencia
		{
			get { return entityData.IdPlantillaIncidencia;  }
			set
			{
				if(entityData.IdPlantillaIncidencia == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.IdPlantillaIncidencia, entityData.IdPlantillaIncidencia);
				entityData.IdPlantillaIncidencia = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdPlantillaIncidencia, entityData.IdPlantillaIncidencia);
				OnPropertyChanged("IdPlantillaIncidencia");
			}
		}
		#endregion
		
		#region TotalDesgloseCostes

		/// <summary>
		/// TotalDesgloseCostes
		/// </summary>
		/// <value>This type is decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? TotalDesgloseCostes
		{
			get { return entityData.TotalDesgloseCostes;  }
			set
			{
				if(entityData.TotalDesgloseCostes == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.TotalDesgloseCostes, entityData.TotalDesgloseCostes);
				entityData.TotalDesgloseCostes = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.TotalDesgloseCostes, entityData.TotalDesgloseCostes);
				OnPropertyChanged("TotalDesgloseCostes");
			}
		}
		#endregion
		
		#region EstadoTicket

		/// <summary>
		/// EstadoTicket
		/// </summary>
		/// <value>This type is nvarchar</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string EstadoTicket
		{
			get { return entityData.EstadoTicket;  }
			set
			{
				if (entityData.EstadoTicket == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.EstadoTicket, entityData.EstadoTicket);
				entityData.EstadoTicket = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.EstadoTicket, entityData.EstadoTicket);
				OnPropertyChanged("EstadoTicket");
			}
		}
		#endregion
		
		#region Valorar

		/// <summary>
		/// Valorar
		/// </summary>
		/// <value>This type is bit</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Valorar
		{
			get { return entityData.Valorar;  }
			set
			{
				if (entityData.Valorar == value)
					return;
				
				OnColumnChanging(IncidenciaColumn.Valorar, entityData.Valorar);
				entityData.Valorar = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.Valorar, entityData.Valorar);
				OnPropertyChanged("Valorar");
			}
		}
		#endregion
		
		#region FechaFinEstimada

		/// <summary>
		/// FechaFinEstimada
		/// </summary>
		/// <value>This type is datetime</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaFinEstimada
		{
			get { return entityData.FechaFinEstimada;  }
			set
			{
				if(entityData.FechaFinEstimada == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.FechaFinEstimada, entityData.FechaFinEstimada);
				entityData.FechaFinEstimada = value;					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.FechaFinEstimada, entityData.FechaFinEstimada);
				OnPropertyChanged("FechaFinEstimada");
			}
		}
		#endregion
		
		#region TiempoEstimado

		/// <summary>
		/// TiempoEstimado
		/// </summary>
		/// <value>This type is decimal</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? TiempoEstimado
		{
			get { return entityData.TiempoEstimado;  }
			set
			{
				if(entityData.TiempoEstimado == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.TiempoEstimado, entityData.TiempoEstimado);
				entityData.TiempoEstimado = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.TiempoEstimado, entityData.TiempoEstimado);
				OnPropertyChanged("TiempoEstimado");
			}
		}
		#endregion
		
		#region IdSysCentroProductivo

		/// <summary>
		/// IdSysCentroProductivo
		/// </summary>
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo;  }
			set
			{
				if(entityData.IdSysCentroProductivo == value) 
					return;
				
				OnColumnChanging(IncidenciaColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IncidenciaColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion
		
		#region IdAreaSATSource	

		/// <summary>
		/// Holds detail information for the associated 'IdAreaSAT' foreign key.
		/// </summary>
		/// <value>This type is <see cref="AreasSAT"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual AreasSAT IdAreaSATSource
		{
			get { return entityData.IdAreaSATSource; }
			set { entityData.IdAreaSATSource = value; }
		}

		#endregion

		#region IdAuditoriaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdAuditoria' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Auditoria"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Auditoria IdAuditoriaSource
		{
			get { return entityData.IdAuditoriaSource; }
			set { entityData.IdAuditoriaSource = value; }
		}

		#endregion

		#region IdCargoRespIncidenciaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdCargoRespIncidencia' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Cargos"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Cargos IdCargoRespIncidenciaSource
		{
			get { return entityData.IdCargoRespIncidenciaSource; }
			set { entityData.IdCargoRespIncidenciaSource = value; }
		}

		#endregion

		#region IdCargoRespAccionCorrectivaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdCargoRespAccionCorrectiva' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Cargos"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Cargos IdCargoRespAccionCorrectivaSource
		{
			get { return entityData.IdCargoRespAccionCorrectivaSource; }
			set { entityData.IdCargoRespAccionCorrectivaSource = value; }
		}

		#endregion

		#region IdSysCentroProductivoSource	

		/// <summary>
		/// Holds detail information for the associated 'IdSysCentroProductivo' foreign key.
		/// </summary>
		/// <value>This type is <see cref="CentrosProductivos"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}

		#endregion

		#region ReportadoPorSource	

		/// <summary>
		/// Holds detail information for the associated 'ReportadoPor' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Empleados"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados ReportadoPorSource
		{
			get { return entityData.ReportadoPorSource; }
			set { entityData.ReportadoPorSource = value; }
		}

		#endregion

		#region IdResponsableAccionCorrectivaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdResponsableAccionCorrectiva' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Empleados"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdResponsableAccionCorrectivaSource
		{
			get { return entityData.IdResponsableAccionCorrectivaSource; }
			set { entityData.IdResponsableAccionCorrectivaSource = value; }
		}

		#endregion

		#region IdResponsableIncidenciaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdResponsableIncidencia' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Empleados"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdResponsableIncidenciaSource
		{
			get { return entityData.IdResponsableIncidenciaSource; }
			set { entityData.IdResponsableIncidenciaSource = value; }
		}

		#endregion

		#region IdProyectoSource	

		/// <summary>
		/// Holds detail information for the associated 'IdProyecto' foreign key.
		/// </summary>
		/// <value>This type is <see cref="Proyecto"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}

		#endregion

		#region IdTipoGravedadSource	

		/// <summary>
		/// Holds detail information for the associated 'IdTipoGravedad' foreign key.
		/// </summary>
		/// <value>This type is <see cref="TipoGravedad"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoGravedad IdTipoGravedadSource
		{
			get { return entityData.IdTipoGravedadSource; }
			set { entityData.IdTipoGravedadSource = value; }
		}

		#endregion

		#region IdTipoIncidenciaSource	

		/// <summary>
		/// Holds detail information for the associated 'IdTipoIncidencia' foreign key.
		/// </summary>
		/// <value>This type is <see cref="TipoIncidencia"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoIncidencia IdTipoIncidenciaSource
		{
			get { return entityData.IdTipoIncidenciaSource; }
			set { entityData.IdTipoIncidenciaSource = value; }
		}

		#endregion

		#region IdTipoNoConformidadSource	

		/// <summary>
		/// Holds detail information for the associated 'IdTipoNoConformidad' foreign key.
		/// </summary>
		/// <value>This type is <see cref="TipoNoConformidad"/></value>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoNoConformidad IdTipoNoConformidadSource
		{
			get { return entityData.IdTipoNoConformidadSource; }
			set { entityData.IdTipoNoConformidadSource = value; }
		}

		#endregion

		#region NotificacionIncidenciaCollection	

		/// <summary>
		/// Tracks a collection of <see cref="NotificacionIncidencia" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<NotificacionIncidencia> NotificacionIncidenciaCollection
		{
			get { return entityData.NotificacionIncidenciaCollection; }
			set { entityData.NotificacionIncidenciaCollection = value; }
		}

		#endregion

		#region LineaCosteIncidenciaCollection	

		/// <summary>
		/// Tracks a collection of <see cref="LineaCosteIncidencia" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get { return entityData.LineaCosteIncidenciaCollection; }
			set { entityData.LineaCosteIncidenciaCollection = value; }
		}

		#endregion

		#region PropuestaMejoraCollection	

		/// <summary>
		/// Tracks a collection of <see cref="PropuestaMejora" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<PropuestaMejora> PropuestaMejoraCollection
		{
			get { return entityData.PropuestaMejoraCollection; }
			set { entityData.PropuestaMejoraCollection = value; }
		}

		#endregion

		#region SeguimientoTareaCollection	

		/// <summary>
		/// Tracks a collection of <see cref="SeguimientoTarea" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoTarea> SeguimientoTareaCollection
		{
			get { return entityData.SeguimientoTareaCollection; }
			set { entityData.SeguimientoTareaCollection = value; }
		}

		#endregion

		#region AlbaranesCollection	

		/// <summary>
		/// Tracks a collection of <see cref="Albaranes" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}

		#endregion

		#region PedidosCompraCollection	

		/// <summary>
		/// Tracks a collection of <see cref="PedidosCompra" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}

		#endregion

		#region OTMCollection	

		/// <summary>
		/// Tracks a collection of <see cref="OTM" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}

		#endregion

		#region LineaIncidenciaCollection	

		/// <summary>
		/// Tracks a collection of <see cref="LineaIncidencia" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollection
		{
			get { return entityData.LineaIncidenciaCollection; }
			set { entityData.LineaIncidenciaCollection = value; }
		}

		#endregion

		#region DocumentoCollection	

		/// <summary>
		/// Tracks a collection of <see cref="Documento" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<Documento> DocumentoCollection
		{
			get { return entityData.DocumentoCollection; }
			set { entityData.DocumentoCollection = value; }
		}

		#endregion

		#region PedidosCollection	

		/// <summary>
		/// Tracks a collection of <see cref="Pedidos" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}

		#endregion

		#region AlbaranCompraCollection	

		/// <summary>
		/// Tracks a collection of <see cref="AlbaranCompra" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}

		#endregion

		#region ParteOTMCollection	

		/// <summary>
		/// Tracks a collection of <see cref="ParteOTM" /> objects.
		/// </summary>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotLoadedException">When accessing the property and the property has no value.</exception>
		/// <exception cref="Obvobex.Altrix.Model.EntityNotSavedException">When accessing the property and the <see cref="EntityState"/> is <c>EntityState.Added</c>.</exception>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}

		#endregion

		#endregion
		
		#region ValidationRules
		
		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for your object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// String limits are given in characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesIncidencia", "Observaciones Incidencia", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CausaIncidencia", "Causa Incidencia", 1024));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoNoConformidad", "Id Tipo No Conformidad", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ReportadoPor", "Reportado Por", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableIncidencia", "Id Responsable Incidencia", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAreaSAT", "Id Area SAT", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ResumenIncidencia", "Resumen Incidencia", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableAccionCorrectiva", "Id Responsable Accion Correctiva", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargoRespIncidencia", "Id Cargo Resp Incidencia", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargoRespAccionCorrectiva", "Id Cargo Resp Accion Correctiva", 15));
			
			// RiesgoIncidencia must not be null and holds at most one character. It defaults to an
			// empty string, not null.
			ValidationRules.AddRule(CommonRules.NotNull, 
																	new ValidationRuleArgs("RiesgoIncidencia", "Riesgo Incidencia"));										
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RiesgoIncidencia", "Riesgo Incidencia", 1));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EstadoTicket", "Estado Ticket", 50));
			
			// Handlers on this static event are called for every instance, so any rules they add
			// apply to every Incidencia.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
			
		}
		
		#endregion
		
		#region Table Metadata

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Incidencia"; }
		}

		/// <summary>
		/// The names of the columns in the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Column names are listed in the same order as the constructor parameters.
				return new string[] {"IdIncidencia", "FechaIncidencia", "FechaFinIncidencia", "ObservacionesIncidencia", "CausaIncidencia", "IdTipoNoConformidad", "IdProyecto", "ReportadoPor", "IdResponsableIncidencia", "EstadoIncidencia", "IdAreaSAT", "ImporteBruto", "IdSysObject", "EsNoConformidad", "FechaInicioTratamiento", "ResumenIncidencia", "CopiarResumen", "DescripcionIncidencia", "IdTipoGravedad", "IdResponsableAccionCorrectiva", "EstadoAccionCorrectiva", "TipoNotificacionIncidencia", "FechaFinAccionCorrectiva", "IdCargoRespIncidencia", "IdCargoRespAccionCorrectiva", "RiesgoIncidencia", "IdTipoIncidencia", "IdAuditoria", "FechaVencimientoIncidencia", "FechaVencimientoAccionCorrectiva", "IdPlantillaIncidencia", "TotalDesgloseCostes", "EstadoTicket", "Valorar", "FechaFinEstimada", "TiempoEstimado", "IdSysCentroProductivo"};
			}
		}

		#endregion Table Metadata

		#region AbstractEntity Members
		
		/// <summary>
		/// Occurs after the cancel new.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// No event is raised while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		
			
#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// Takes a snapshot of all field values so CancelEdit can restore them. A second
				// BeginEdit while an edit is already open is ignored, so the snapshot always holds
				// the state from the first call.
				this.backupData = this.entityData.Clone() as IncidenciaBase.IncidenciaEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Puts the snapshot from BeginEdit back as the live data. This also restores
				// EntityState, because that value is stored in the data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
						

				// A row that a binding list added and then cancelled is taken out of its parent
				// collection, so an abandoned new row does not stay in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Incidencia)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// EndEdit changes state only when the entity is dirty. A new binding row becomes
				// Added. An Unchanged row becomes Changed. Added and Deleted rows keep their
				// state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared whether or not anything changed, so a later CancelEdit will not remove
				// this row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
#endregion

		#region IAuditableEntity Members

		/// <summary>
		/// Gets or sets the parent collection for this instance.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[Browsable(false)]
#pragma warning disable 1591
		
		public override object ParentCollection
		{
			get {
				return this.parentCollection;
			}
			set {
				// A value that is not a TList of Incidencia is stored as null.
				this.parentCollection = value as TList<Incidencia>;
			}
		}

		/// <summary>
		/// Called once the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is not notified while an IEditableObject edit is open or
			// events are suppressed, so a bound list sees no change until the edit ends.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					// Notify of change
					this.parentCollection.EntityChanged(this as  Incidencia);
				}
			}
		}
		
#pragma warning restore 1591

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies of the type, used to avoid infinite recursion.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual Incidencia Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// The copy is registered before any relation is copied. A cycle that leads back to
			// this entity then reuses the copy instead of recursing without end.
			Incidencia copy = new Incidencia();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay suppressed while the copy is filled, so no change notifications fire for
			// a half-built object.
			copy.SuppressEntityEvents = true;
			copy.IdIncidencia = this.IdIncidencia;
			copy.OriginalIdIncidencia = this.OriginalIdIncidencia;
			
			copy.FechaIncidencia = this.FechaIncidencia;
			copy.FechaFinIncidencia = this.FechaFinIncidencia;
			copy.ObservacionesIncidencia = this.ObservacionesIncidencia;
			copy.CausaIncidencia = this.CausaIncidencia;
			copy.IdTipoNoConformidad = this.IdTipoNoConformidad;
			copy.IdProyecto = this.IdProyecto;
			copy.ReportadoPor = this.ReportadoPor;
			copy.IdResponsableIncidencia = this.IdResponsableIncidencia;
			copy.EstadoIncidencia = this.EstadoIncidencia;
			copy.IdAreaSAT = this.IdAreaSAT;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdSysObject = this.IdSysObject;
			copy.EsNoConformidad = this.EsNoConformidad;
			copy.FechaInicioTratamiento = this.FechaInicioTratamiento;
			copy.ResumenIncidencia = this.ResumenIncidencia;
			copy.CopiarResumen = this.CopiarResumen;
			copy.DescripcionIncidencia = this.DescripcionIncidencia;
			copy.IdTipoGravedad = this.IdTipoGravedad;
			copy.IdResponsableAccionCorrectiva = this.IdResponsableAccionCorrectiva;
			copy.EstadoAccionCorrectiva = this.EstadoAccionCorrectiva;
			copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
			copy.FechaFinAccionCorrectiva = this.FechaFinAccionCorrectiva;
			copy.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
			copy.IdCargoRespAccionCorrectiva = this.IdCargoRespAccionCorrectiva;
			copy.RiesgoIncidencia = this.RiesgoIncidencia;
			copy.IdTipoIncidencia = this.IdTipoIncidencia;
			copy.IdAuditoria = this.IdAuditoria;
			copy.FechaVencimientoIncidencia = this.FechaVencimientoIncidencia;
			copy.FechaVencimientoAccionCorrectiva = this.FechaVencimientoAccionCorrectiva;
			copy.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
			copy.TotalDesgloseCostes = this.TotalDesgloseCostes;
			copy.EstadoTicket = this.EstadoTicket;
			copy.Valorar = this.Valorar;
			copy.FechaFinEstimada = this.FechaFinEstimada;
			copy.TiempoEstimado = this.TiempoEstimado;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;

			#region Source
			
			// A related entity that is already in the dictionary is reused, so two references to
			// one source share one copy. Otherwise it is copied with the same dictionary. A null
			// source stays null.
			if (this.IdAreaSATSource != null && existingCopies.Contains(this.IdAreaSATSource))
				copy.IdAreaSATSource = existingCopies[this.IdAreaSATSource] as AreasSAT;
			else
				copy.IdAreaSATSource = MakeCopyOf(this.IdAreaSATSource, existingCopies) as AreasSAT;
			
			if (this.IdAuditoriaSource != null && existingCopies.Contains(this.IdAuditoriaSource))
				copy.IdAuditoriaSource = existingCopies[this.IdAuditoriaSource] as Auditoria;
			else
				copy.IdAuditoriaSource = MakeCopyOf(this.IdAuditoriaSource, existingCopies) as Auditoria;
			
			if (this.IdCargoRespIncidenciaSource != null && existingCopies.Contains(this.IdCargoRespIncidenciaSource))
				copy.IdCargoRespIncidenciaSource = existingCopies[this.IdCargoRespIncidenciaSource] as Cargos;
			else
				copy.IdCargoRespIncidenciaSource = MakeCopyOf(this.IdCargoRespIncidenciaSource, existingCopies) as Cargos;
			
			if (this.IdCargoRespAccionCorrectivaSource != null && existingCopies.Contains(this.IdCargoRespAccionCorrectivaSource))
				copy.IdCargoRespAccionCorrectivaSource = existingCopies[this.IdCargoRespAccionCorrectivaSource] as Cargos;
			else
				copy.IdCargoRespAccionCorrectivaSource = MakeCopyOf(this.IdCargoRespAccionCorrectivaSource, existingCopies) as Cargos;
			
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			
			if (this.ReportadoPorSource != null && existingCopies.Contains(this.ReportadoPorSource))
				copy.ReportadoPorSource = existingCopies[this.ReportadoPorSource] as Empleados;
			else
				copy.ReportadoPorSource = MakeCopyOf(this.ReportadoPorSource, existingCopies) as Empleados;
			
			if (this.IdResponsableAccionCorrectivaSource != null && existingCopies.Contains(this.IdResponsableAccionCorrectivaSource))
				copy.IdResponsableAccionCorrectivaSource = existingCopies[this.IdResponsableAccionCorrectivaSource] as Empleados;
			else
				copy.IdResponsableAccionCorrectivaSource = MakeCopyOf(this.IdResponsableAccionCorrectivaSource, existingCopies) as Empleados;
			
			if (this.IdResponsableIncidenciaSource != null && existingCopies.Contains(this.IdResponsableIncidenciaSource))
				copy.IdResponsableIncidenciaSource = existingCopies[this.IdResponsableIncidenciaSource] as Empleados;
			else
				copy.IdResponsableIncidenciaSource = MakeCopyOf(this.IdResponsableIncidenciaSource, existingCopies) as Empleados;
			
			if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
			else
				copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			
			if (this.IdTipoGravedadSource != null && existingCopies.Contains(this.IdTipoGravedadSource))
				copy.IdTipoGravedadSource = existingCopies[this.IdTipoGravedadSource] as TipoGravedad;
			else
				copy.IdTipoGravedadSource = MakeCopyOf(this.IdTipoGravedadSource, existingCopies) as TipoGravedad;
			
			if (this.IdTipoIncidenciaSource != null && existingCopies.Contains(this.IdTipoIncidenciaSource))
				copy.IdTipoIncidenciaSource = existingCopies[this.IdTipoIncidenciaSource] as TipoIncidencia;
			else
				copy.IdTipoIncidenciaSource = MakeCopyOf(this.IdTipoIncidenciaSource, existingCopies) as TipoIncidencia;
			
			if (this.IdTipoNoConformidadSource != null && existingCopies.Contains(this.IdTipoNoConformidadSource))
				copy.IdTipoNoConformidadSource = existingCopies[this.IdTipoNoConformidadSource] as TipoNoConformidad;
			else
				copy.IdTipoNoConformidadSource = MakeCopyOf(this.IdTipoNoConformidadSource, existingCopies) as TipoNoConformidad;
			#endregion
			
			#region Custom Properties
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			#endregion

			#region Collections
			
			copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>) MakeCopyOf(this.NotificacionIncidenciaCollection, existingCopies);
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
			copy.PropuestaMejoraCollection = (TList<PropuestaMejora>) MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
			copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>) MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>) MakeCopyOf(this.OTMCollection, existingCopies);
			copy.LineaIncidenciaCollection = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
			copy.DocumentoCollection = (TList<Documento>) MakeCopyOf(this.DocumentoCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
			#endregion

			// The state is set last. Any change the setters made along the way is replaced by the
			// source's state.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Incidencia Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies of the type, used to avoid infinite recursion.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);	
		}
		
		/// <summary>
		/// Static Copy method
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// The overload without a dictionary only handles ICloneable. A null input returns
			// null, and anything else throws NotSupportedException.
			if (x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static Copy method
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">A dictionary of existing copies of the type, used to avoid infinite recursion.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the dictionary of existing copies is passed along.
			// Plain ICloneable loses it, so cycles are not tracked through that object. Anything
			// else throws NotSupportedException.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity
		/// </summary>
		/// <returns>A new <see cref="Incidencia"/> object.</returns>
		public virtual Incidencia DeepCopy()
		{
			// Goes through EntityHelper rather than Copy.
			return EntityHelper.Clone<Incidencia>(this as Incidencia);
		}
		#endregion
		
		#region Methods

		/// <summary>
		///		Cancels the current edit operation.
		///    Rejects all changes made to the entity since the last <see cref="AbstractEntity.AcceptChanges"/> was called.
		/// </summary>
		public override void CancelChanges()
		{
			// Cancel any pending Edit
			IEditableObject obj = this; obj.CancelEdit();

			// CancelEdit runs first, so an open edit is closed before the data is replaced. After
			// that the live data goes back to the last AcceptChanges snapshot. When no snapshot
			// exists, the data is rebuilt from field defaults, and its EntityState is Added.
			this.entityData = null;

			if (this._originalData != null) 
			{
				// Works on a clone, so later edits cannot change the stored snapshot.
				this.entityData = this._originalData.Clone() as IncidenciaBase.IncidenciaEntityData;
			}
			else 
			{
				this.entityData = new IncidenciaBase.IncidenciaEntityData();
			}
		}

		/// <summary>
		/// This method resets the internal state after a successful persist operation.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// The snapshot is a separate clone taken after the base reset. CancelChanges,
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity all compare against or
			// rebuild from this copy.
			this._originalData = this.entityData.Clone() as IncidenciaBase.IncidenciaEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column has been modified
		/// since the object was created or <see cref="AbstractEntity.AcceptChanges"/> was called.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		///		<c>true</c> if the specified column is modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(IncidenciaColumn column)
		{
			// Compares live data with the AcceptChanges snapshot. Until AcceptChanges has run,
			// _originalData is null and the entity counts as changed. A column that is not listed
			// returns false.
			if (this._originalData == null)
				return true;
			switch (column)
			{					
				case IncidenciaColumn.IdIncidencia:
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;
				case IncidenciaColumn.FechaIncidencia:
					return this.entityData.FechaIncidencia != this._originalData.FechaIncidencia;
				case IncidenciaColumn.FechaFinIncidencia:
					return this.entityData.FechaFinIncidencia != this._originalData.FechaFinIncidencia;
				case IncidenciaColumn.ObservacionesIncidencia:
					return this.entityData.ObservacionesIncidencia != this._originalData.ObservacionesIncidencia;
				case IncidenciaColumn.CausaIncidencia:
					return this.entityData.CausaIncidencia != this._originalData.CausaIncidencia;
				case IncidenciaColumn.IdTipoNoConformidad:
					return this.entityData.IdTipoNoConformidad != this._originalData.IdTipoNoConformidad;
				case IncidenciaColumn.IdProyecto:
					return this.entityData.IdProyecto != this._originalData.IdProyecto;
				case IncidenciaColumn.ReportadoPor:
					return this.entityData.ReportadoPor != this._originalData.ReportadoPor;
				case IncidenciaColumn.IdResponsableIncidencia:
					return this.entityData.IdResponsableIncidencia != this._originalData.IdResponsableIncidencia;
				case IncidenciaColumn.EstadoIncidencia:
					return this.entityData.EstadoIncidencia != this._originalData.EstadoIncidencia;
				case IncidenciaColumn.IdAreaSAT:
					return this.entityData.IdAreaSAT != this._originalData.IdAreaSAT;
				case IncidenciaColumn.ImporteBruto:
					return this.entityData.ImporteBruto != this._originalData.ImporteBruto;
				case IncidenciaColumn.IdSysObject:
					return this.entityData.IdSysObject != this._originalData.IdSysObject;
				case IncidenciaColumn.EsNoConformidad:
					return this.entityData.EsNoConformidad != this._originalData.EsNoConformidad;
				case IncidenciaColumn.FechaInicioTratamiento:
					return this.entityData.FechaInicioTratamiento != this._originalData.FechaInicioTratamiento;
				case IncidenciaColumn.ResumenIncidencia:
					return this.entityData.ResumenIncidencia != this._originalData.ResumenIncidencia;
				case IncidenciaColumn.CopiarResumen:
					return this.entityData.CopiarResumen != this._originalData.CopiarResumen;
				case IncidenciaColumn.DescripcionIncidencia:
					return this.entityData.DescripcionIncidencia != this._originalData.DescripcionIncidencia;
				case IncidenciaColumn.IdTipoGravedad:
					return this.entityData.IdTipoGravedad != this._originalData.IdTipoGravedad;
				case IncidenciaColumn.IdResponsableAccionCorrectiva:
					return this.entityData.IdResponsableAccionCorrectiva != this._originalData.IdResponsableAccionCorrectiva;
				case IncidenciaColumn.EstadoAccionCorrectiva:
					return this.entityData.EstadoAccionCorrectiva != this._originalData.EstadoAccionCorrectiva;
				case IncidenciaColumn.TipoNotificacionIncidencia:
					return this.entityData.TipoNotificacionIncidencia != this._originalData.TipoNotificacionIncidencia;
				case IncidenciaColumn.FechaFinAccionCorrectiva:
					return this.entityData.FechaFinAccionCorrectiva != this._originalData.FechaFinAccionCorrectiva;
				case IncidenciaColumn.IdCargoRespIncidencia:
					return this.entityData.IdCargoRespIncidencia != this._originalData.IdCargoRespIncidencia;
				case IncidenciaColumn.IdCargoRespAccionCorrectiva:
					return this.entityData.IdCargoRespAccionCorrectiva != this._originalData.IdCargoRespAccionCorrectiva;
				case IncidenciaColumn.RiesgoIncidencia:
					return this.entityData.RiesgoIncidencia != this._originalData.RiesgoIncidencia;
				case IncidenciaColumn.IdTipoIncidencia:
					return this.entityData.IdTipoIncidencia != this._originalData.IdTipoIncidencia;
				case IncidenciaColumn.IdAuditoria:
					return this.entityData.IdAuditoria != this._originalData.IdAuditoria;
				case IncidenciaColumn.FechaVencimientoIncidencia:
					return this.entityData.FechaVencimientoIncidencia != this._originalData.FechaVencimientoIncidencia;
				case IncidenciaColumn.FechaVencimientoAccionCorrectiva:
					return this.entityData.FechaVencimientoAccionCorrectiva != this._originalData.FechaVencimientoAccionCorrectiva;
				case IncidenciaColumn.IdPlantillaIncidencia:
					return this.entityData.IdPlantillaIncidencia != this._originalData.IdPlantillaIncidencia;
				case IncidenciaColumn.TotalDesgloseCostes:
					return this.entityData.TotalDesgloseCostes != this._originalData.TotalDesgloseCostes;
				case IncidenciaColumn.EstadoTicket:
					return this.entityData.EstadoTicket != this._originalData.EstadoTicket;
				case IncidenciaColumn.Valorar:
					return this.entityData.Valorar != this._originalData.Valorar;
				case IncidenciaColumn.FechaFinEstimada:
					return this.entityData.FechaFinEstimada != this._originalData.FechaFinEstimada;
				case IncidenciaColumn.TiempoEstimado:
					return this.entityData.TiempoEstimado != this._originalData.TiempoEstimado;
				case IncidenciaColumn.IdSysCentroProductivo:
					return this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo;
				default:
					return false;
			}
		}
		
		/// <summary>
		///  Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// The checks use ||, so once a difference is found the later comparisons are skipped.
			// Like IsPropertyChanged, this counts the entity as changed with no AcceptChanges
			// snapshot.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
					
			hasDataChanged = hasDataChanged || (this.entityData.IdIncidencia != this._originalData.IdIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.FechaIncidencia != this._originalData.FechaIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.FechaFinIncidencia != this._originalData.FechaFinIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.ObservacionesIncidencia != this._originalData.ObservacionesIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.CausaIncidencia != this._originalData.CausaIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdTipoNoConformidad != this._originalData.IdTipoNoConformidad);
			hasDataChanged = hasDataChanged || (this.entityData.IdProyecto != this._originalData.IdProyecto);
			hasDataChanged = hasDataChanged || (this.entityData.ReportadoPor != this._originalData.ReportadoPor);
			hasDataChanged = hasDataChanged || (this.entityData.IdResponsableIncidencia != this._originalData.IdResponsableIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.EstadoIncidencia != this._originalData.EstadoIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdAreaSAT != this._originalData.IdAreaSAT);
			hasDataChanged = hasDataChanged || (this.entityData.ImporteBruto != this._originalData.ImporteBruto);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysObject != this._originalData.IdSysObject);
			hasDataChanged = hasDataChanged || (this.entityData.EsNoConformidad != this._originalData.EsNoConformidad);
			hasDataChanged = hasDataChanged || (this.entityData.FechaInicioTratamiento != this._originalData.FechaInicioTratamiento);
			hasDataChanged = hasDataChanged || (this.entityData.ResumenIncidencia != this._originalData.ResumenIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.CopiarResumen != this._originalData.CopiarResumen);
			hasDataChanged = hasDataChanged || (this.entityData.DescripcionIncidencia != this._originalData.DescripcionIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdTipoGravedad != this._originalData.IdTipoGravedad);
			hasDataChanged = hasDataChanged || (this.entityData.IdResponsableAccionCorrectiva != this._originalData.IdResponsableAccionCorrectiva);
			hasDataChanged = hasDataChanged || (this.entityData.EstadoAccionCorrectiva != this._originalData.EstadoAccionCorrectiva);
			hasDataChanged = hasDataChanged || (this.entityData.TipoNotificacionIncidencia != this._originalData.TipoNotificacionIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.FechaFinAccionCorrectiva != this._originalData.FechaFinAccionCorrectiva);
			hasDataChanged = hasDataChanged || (this.entityData.IdCargoRespIncidencia != this._originalData.IdCargoRespIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdCargoRespAccionCorrectiva != this._originalData.IdCargoRespAccionCorrectiva);
			hasDataChanged = hasDataChanged || (this.entityData.RiesgoIncidencia != this._originalData.RiesgoIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdTipoIncidencia != this._originalData.IdTipoIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.IdAuditoria != this._originalData.IdAuditoria);
			hasDataChanged = hasDataChanged || (this.entityData.FechaVencimientoIncidencia != this._originalData.FechaVencimientoIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.FechaVencimientoAccionCorrectiva != this._originalData.FechaVencimientoAccionCorrectiva);
			hasDataChanged = hasDataChanged || (this.entityData.IdPlantillaIncidencia != this._originalData.IdPlantillaIncidencia);
			hasDataChanged = hasDataChanged || (this.entityData.TotalDesgloseCostes != this._originalData.TotalDesgloseCostes);
			hasDataChanged = hasDataChanged || (this.entityData.EstadoTicket != this._originalData.EstadoTicket);
			hasDataChanged = hasDataChanged || (this.entityData.Valorar != this._originalData.Valorar);
			hasDataChanged = hasDataChanged || (this.entityData.FechaFinEstimada != this._originalData.FechaFinEstimada);
			hasDataChanged = hasDataChanged || (this.entityData.TiempoEstimado != this._originalData.TiempoEstimado);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysCentroProductivo != this._originalData.IdSysCentroProductivo);
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns> A new <see cref="Incidencia"/> instance that mirrors the original entity.</returns>
		public Incidencia GetOriginalEntity()
		{
			// When no snapshot exists, a copy of the current values is returned instead, so the
			// caller always gets an entity back.
			if (this._originalData != null) {
			
				return CreateIncidencia(this._originalData.IdIncidencia, this._originalData.FechaIncidencia, this._originalData.FechaFinIncidencia, this._originalData.ObservacionesIncidencia, this._originalData.CausaIncidencia, this._originalData.IdTipoNoConformidad, this._originalData.IdProyecto, this._originalData.ReportadoPor, this._originalData.IdResponsableIncidencia, this._originalData.EstadoIncidencia, this._originalData.IdAreaSAT, this._originalData.ImporteBruto, this._originalData.IdSysObject, this._originalData.EsNoConformidad, this._originalData.FechaInicioTratamiento, this._originalData.ResumenIncidencia, this._originalData.CopiarResumen, this._originalData.DescripcionIncidencia, this._originalData.IdTipoGravedad, this._originalData.IdResponsableAccionCorrectiva, this._originalData.EstadoAccionCorrectiva, this._originalData.TipoNotificacionIncidencia, this._originalData.FechaFinAccionCorrectiva, this._originalData.IdCargoRespIncidencia, this._originalData.IdCargoRespAccionCorrectiva, this._originalData.RiesgoIncidencia, this._originalData.IdTipoIncidencia, this._originalData.IdAuditoria, this._originalData.FechaVencimientoIncidencia, this._originalData.FechaVencimientoAccionCorrectiva, this._originalData.IdPlantillaIncidencia, this._originalData.TotalDesgloseCostes, this._originalData.EstadoTicket, this._originalData.Valorar, this._originalData.FechaFinEstimada, this._originalData.TiempoEstimado, this._originalData.IdSysCentroProductivo);
			} else {
			
				return (Incidencia)Clone();
			}
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Gets the original data of the entity, as of the last <see cref="AcceptChanges"/>.
		/// </summary>
		[Browsable(false)]
		public IncidenciaBase.IncidenciaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <see cref="Component"/>
		/// </summary>
		/// <remarks>
		/// <seealso cref="System.ComponentModel.Component.Dispose()"/>
		/// </remarks>
		/// <value>The Site to associate with this entity.</value>
		[XmlIgnore]
		[Browsable(false)] 
		[SoapIgnore]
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

		#region IDisposable Implementation
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="System.ComponentModel.Component.Dispose()"/> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		/// <remarks>For child collection management.</remarks>
		/// <seealso cref="System.ComponentModel.Component.Dispose()"/>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">Which resources to dispose</param>
		/// <remarks>
		/// <para><c>True</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</para>
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Entity Composite Key
		 
		/// <summary>
		/// Gets a composite key value for the entity.
		/// </summary>
		/// <value>
		/// An object holding a value that represents a unique value for the composition 
		/// of the values for IdIncidencia.
		/// </value>
		[XmlIgnore]
		
		public virtual IncidenciaKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity. The key then follows
				// IdIncidencia through the setter.
				if (_entityId == null)
				{
					_entityId = new IncidenciaKey(this);
				}

				return _entityId;
			}
			set
			{
				// A non-null key assigned here is pointed at this entity. A null value clears the
				// field, and the next read then builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}

				this._entityId = value;
			}
		}

		#endregion
		
		#region Misc

		#region EntityState

		/// <summary>
		/// Gets the <see cref="EntityState"/> for the entity.
		/// </summary>
		/// <value>This property holds a value that represents the current entity state in the life-cycle management.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		#endregion

		/// <summary>
		/// Gets or sets the key that identifies this entity when it is tracked.
		/// </summary>
		/// <value>The table name and the IdIncidencia value, separated by '|'.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached. For IdIncidencia 42 the key is "Incidencia|42". A later
				// change to IdIncidencia does not rebuild a key that is already cached.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Incidencia")
						.Append("|").Append(this.IdIncidencia.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key never goes back to lazy rebuilding once it has been
				// set.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="compareTo">An object to compare to this instance.</param>
		/// <returns>true if compareTo is equal to this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is IncidenciaBase))
				return false;

			return ValueEquals(this, (IncidenciaBase) Object1);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// Fields are combined with XOR. Nullable and string fields are hashed through their
			// string form, and a null is hashed as an empty string. Every column is included, so
			// the hash changes whenever any value changes.
			return
						this.IdIncidencia.GetHashCode()^ this.FechaIncidencia.GetHashCode()^ (this.FechaFinIncidencia == null ? string.Empty : this.FechaFinIncidencia.ToString()).GetHashCode()^ (this.ObservacionesIncidencia == null ? string.Empty : this.ObservacionesIncidencia.ToString()).GetHashCode()^ (this.CausaIncidencia == null ? string.Empty : this.CausaIncidencia.ToString()).GetHashCode()^ (this.IdTipoNoConformidad == null ? string.Empty : this.IdTipoNoConformidad.ToString()).GetHashCode()^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode()^ (this.ReportadoPor == null ? string.Empty : this.ReportadoPor.ToString()).GetHashCode()^ (this.IdResponsableIncidencia == null ? string.Empty : this.IdResponsableIncidencia.ToString()).GetHashCode()^ this.EstadoIncidencia.GetHashCode()^ (this.IdAreaSAT == null ? string.Empty : this.IdAreaSAT.ToString()).GetHashCode()^ this.ImporteBruto.GetHashCode()^ this.IdSysObject.GetHashCode()^ (this.EsNoConformidad == null ? string.Empty : this.EsNoConformidad.ToString()).GetHashCode()^ (this.FechaInicioTratamiento == null ? string.Empty : this.FechaInicioTratamiento.ToString()).GetHashCode()^ (this.ResumenIncidencia == null ? string.Empty : this.ResumenIncidencia.ToString()).GetHashCode()^ (this.CopiarResumen == null ? string.Empty : this.CopiarResumen.ToString()).GetHashCode()^ (this.DescripcionIncidencia == null ? string.Empty : this.DescripcionIncidencia.ToString()).GetHashCode()^ (this.IdTipoGravedad == null ? string.Empty : this.IdTipoGravedad.ToString()).GetHashCode()^ (this.IdResponsableAccionCorrectiva == null ? string.Empty : this.IdResponsableAccionCorrectiva.ToString()).GetHashCode()^ (this.EstadoAccionCorrectiva == null ? string.Empty : this.EstadoAccionCorrectiva.ToString()).GetHashCode()^ this.TipoNotificacionIncidencia.GetHashCode()^ (this.FechaFinAccionCorrectiva == null ? string.Empty : this.FechaFinAccionCorrectiva.ToString()).GetHashCode()^ (this.IdCargoRespIncidencia == null ? string.Empty : this.IdCargoRespIncidencia.ToString()).GetHashCode()^ (this.IdCargoRespAccionCorrectiva == null ? string.Empty : this.IdCargoRespAccionCorrectiva.ToString()).GetHashCode()^ (this.RiesgoIncidencia == null ? string.Empty : this.RiesgoIncidencia.ToString()).GetHashCode()^ (this.IdTipoIncidencia == null ? string.Empty : this.IdTipoIncidencia.ToString()).GetHashCode()^ (this.IdAuditoria == null ? string.Empty : this.IdAuditoria.ToString()).GetHashCode()^ (this.FechaVencimientoIncidencia == null ? string.Empty : this.FechaVencimientoIncidencia.ToString()).GetHashCode()^ (this.FechaVencimientoAccionCorrectiva == null ? string.Empty : this.FechaVencimientoAccionCorrectiva.ToString()).GetHashCode()^ (this.IdPlantillaIncidencia == null ? string.Empty : this.IdPlantillaIncidencia.ToString()).GetHashCode()^ (this.TotalDesgloseCostes == null ? string.Empty : this.TotalDesgloseCostes.ToString()).GetHashCode()^ (this.EstadoTicket == null ? string.Empty : this.EstadoTicket.ToString()).GetHashCode()^ this.Valorar.GetHashCode()^ (this.FechaFinEstimada == null ? string.Empty : this.FechaFinEstimada.ToString()).GetHashCode()^ (this.TiempoEstimado == null ? string.Empty : this.TiempoEstimado.ToString()).GetHashCode()^ (this.IdSysCentroProductivo == null ? string.Empty : this.IdSysCentroProductivo.ToString()).GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		/// <returns>true if compareTo is equal to this instance; otherwise, false.</returns>
		public virtual bool Equals(IncidenciaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>
		///		<c>true</c> if Object1 is the same instance as Object2 or 
		/// 	if both are not null, and have the same value; otherwise, <c>false</c>.
		/// </returns>
		static public bool ValueEquals(IncidenciaBase Object1, IncidenciaBase Object2)
		{
			// Equality is by value over every column, not only the key. Two nulls are equal.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			bool equal = true;
							
			if (Object1.IdIncidencia != Object2.IdIncidencia)
				equal = false;	
				
			if (Object1.FechaIncidencia != Object2.FechaIncidencia)
				equal = false;	
				
			// For nullable fields, both null counts as equal, and exactly one null counts as
			// different.
			if (Object1.FechaFinIncidencia != null && Object2.FechaFinIncidencia != null)
			{
				if (Object1.FechaFinIncidencia != Object2.FechaFinIncidencia)
					equal = false;
			}
			else if ((Object1.FechaFinIncidencia == null) ^ (Object2.FechaFinIncidencia == null))
			{
				equal = false;
			}
				
			if (Object1.ObservacionesIncidencia != null && Object2.ObservacionesIncidencia != null)
			{
				if (Object1.ObservacionesIncidencia != Object2.ObservacionesIncidencia)
					equal = false;
			}
			else if ((Object1.ObservacionesIncidencia == null) ^ (Object2.ObservacionesIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.CausaIncidencia != null && Object2.CausaIncidencia != null)
			{
				if (Object1.CausaIncidencia != Object2.CausaIncidencia)
					equal = false;
			}
			else if ((Object1.CausaIncidencia == null) ^ (Object2.CausaIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.IdTipoNoConformidad != null && Object2.IdTipoNoConformidad != null)
			{
				if (Object1.IdTipoNoConformidad != Object2.IdTipoNoConformidad)
					equal = false;
			}
			else if ((Object1.IdTipoNoConformidad == null) ^ (Object2.IdTipoNoConformidad == null))
			{
				equal = false; 
			}
				
			if (Object1.IdProyecto != null && Object2.IdProyecto != null)
			{
				if (Object1.IdProyecto != Object2.IdProyecto)
					equal = false;
			}
			else if ((Object1.IdProyecto == null) ^ (Object2.IdProyecto == null))
			{
				equal = false; 
			}
				
			if (Object1.ReportadoPor != null && Object2.ReportadoPor != null)
			{
				if (Object1.ReportadoPor != Object2.ReportadoPor)
					equal = false;
			}
			else if ((Object1.ReportadoPor == null) ^ (Object2.ReportadoPor == null))
			{
				equal = false; 
			}
				
			if (Object1.IdResponsableIncidencia != null && Object2.IdResponsableIncidencia != null)
			{
				if (Object1.IdResponsableIncidencia != Object2.IdResponsableIncidencia)
					equal = false;
			}
			else if ((Object1.IdResponsableIncidencia == null) ^ (Object2.IdResponsableIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.EstadoIncidencia != Object2.EstadoIncidencia)
				equal = false;	
				
			if (Object1.IdAreaSAT != null && Object2.IdAreaSAT != null)
			{
				if (Object1.IdAreaSAT != Object2.IdAreaSAT)
					equal = false;
			}
			else if ((Object1.IdAreaSAT == null) ^ (Object2.IdAreaSAT == null))
			{
				equal = false; 
			}
				
			if (Object1.ImporteBruto != Object2.ImporteBruto)
				equal = false;	
				
			if (Object1.IdSysObject != Object2.IdSysObject)
				equal = false;	
				
			if (Object1.EsNoConformidad != null && Object2.EsNoConformidad != null)
			{
				if (Object1.EsNoConformidad != Object2.EsNoConformidad)
					equal = false;
			}
			else if ((Object1.EsNoConformidad == null) ^ (Object2.EsNoConformidad == null))
			{
				equal = false;
			}
				
			if (Object1.FechaInicioTratamiento != null && Object2.FechaInicioTratamiento != null)
			{
				if (Object1.FechaInicioTratamiento != Object2.FechaInicioTratamiento)
					equal = false;
			}
			else if ((Object1.FechaInicioTratamiento == null) ^ (Object2.FechaInicioTratamiento == null))
			{
				equal = false;
			}
				
			if (Object1.ResumenIncidencia != null && Object2.ResumenIncidencia != null)
			{
				if (Object1.ResumenIncidencia != Object2.ResumenIncidencia)
					equal = false;
			}
			else if ((Object1.ResumenIncidencia == null) ^ (Object2.ResumenIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.CopiarResumen != null && Object2.CopiarResumen != null)
			{
				if (Object1.CopiarResumen != Object2.CopiarResumen)
					equal = false;
			}
			else if ((Object1.CopiarResumen == null) ^ (Object2.CopiarResumen == null))
			{
				equal = false;
			}
				
			if (Object1.DescripcionIncidencia != null && Object2.DescripcionIncidencia != null)
			{
				if (Object1.DescripcionIncidencia != Object2.DescripcionIncidencia)
					equal = false;
			}
			else if ((Object1.DescripcionIncidencia == null) ^ (Object2.DescripcionIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.IdTipoGravedad != null && Object2.IdTipoGravedad != null)
			{
				if (Object1.IdTipoGravedad != Object2.IdTipoGravedad)
					equal = false;
			}
			else if ((Object1.IdTipoGravedad == null) ^ (Object2.IdTipoGravedad == null))
			{
				equal = false;
			}
				
			if (Object1.IdResponsableAccionCorrectiva != null && Object2.IdResponsableAccionCorrectiva != null)
			{
				if (Object1.IdResponsableAccionCorrectiva != Object2.IdResponsableAccionCorrectiva)
					equal = false;
			}
			else if ((Object1.IdResponsableAccionCorrectiva == null) ^ (Object2.IdResponsableAccionCorrectiva == null))
			{
				equal = false; 
			}
				
			if (Object1.EstadoAccionCorrectiva != null && Object2.EstadoAccionCorrectiva != null)
			{
				if (Object1.EstadoAccionCorrectiva != Object2.EstadoAccionCorrectiva)
					equal = false;
			}
			else if ((Object1.EstadoAccionCorrectiva == null) ^ (Object2.EstadoAccionCorrectiva == null))
			{
				equal = false;
			}
				
			if (Object1.TipoNotificacionIncidencia != Object2.TipoNotificacionIncidencia)
				equal = false;	
				
			if (Object1.FechaFinAccionCorrectiva != null && Object2.FechaFinAccionCorrectiva != null)
			{
				if (Object1.FechaFinAccionCorrectiva != Object2.FechaFinAccionCorrectiva)
					equal = false;
			}
			else if ((Object1.FechaFinAccionCorrectiva == null) ^ (Object2.FechaFinAccionCorrectiva == null))
			{
				equal = false;
			}
				
			if (Object1.IdCargoRespIncidencia != null && Object2.IdCargoRespIncidencia != null)
			{
				if (Object1.IdCargoRespIncidencia != Object2.IdCargoRespIncidencia)
					equal = false;
			}
			else if ((Object1.IdCargoRespIncidencia == null) ^ (Object2.IdCargoRespIncidencia == null))
			{
				equal = false; 
			}
				
			if (Object1.IdCargoRespAccionCorrectiva != null && Object2.IdCargoRespAccionCorrectiva != null)
			{
				if (Object1.IdCargoRespAccionCorrectiva != Object2.IdCargoRespAccionCorrectiva)
					equal = false;
			}
			else if ((Object1.IdCargoRespAccionCorrectiva == null) ^ (Object2.IdCargoRespAccionCorrectiva == null))
			{
				equal = false; 
			}
				
			if (Object1.RiesgoIncidencia != Object2.RiesgoIncidencia)
				equal = false;	
				
			if (Object1.IdTipoIncidencia != null && Object2.IdTipoIncidencia != null)
			{
				if (Object1.IdTipoIncidencia != Object2.IdTipoIncidencia)
					equal = false;
			}
			else if ((Object1.IdTipoIncidencia == null) ^ (Object2.IdTipoIncidencia == null))
			{
				equal = false;
			}
				
			if (Object1.IdAuditoria != null && Object2.IdAuditoria != null)
			{
				if (Object1.IdAuditoria != Object2.IdAuditoria)
					equal = false;
			}
			else if ((Object1.IdAuditoria == null) ^ (Object2.IdAuditoria == null))
			{
				equal = false;
			}
				
			if (Object1.FechaVencimientoIncidencia != null && Object2.FechaVencimientoIncidencia != null)
			{
				if (Object1.FechaVencimientoIncidencia != Object2.FechaVencimientoIncidencia)
					equal = false;
			}
			else if ((Object1.FechaVencimientoIncidencia == null) ^ (Object2.FechaVencimientoIncidencia == null))
			{
				equal = false;
			}
				
			if (Object1.FechaVencimientoAccionCorrectiva != null && Object2.FechaVencimientoAccionCorrectiva != null)
			{
				if (Object1.FechaVencimientoAccionCorrectiva != Object2.FechaVencimientoAccionCorrectiva)
					equal = false;
			}
			else if ((Object1.FechaVencimientoAccionCorrectiva == null) ^ (Object2.FechaVencimientoAccionCorrectiva == null))
			{
				equal = false;
			}
				
			if (Object1.IdPlantillaIncidencia != null && Object2.IdPlantillaIncidencia != null)
			{
				if (Object1.IdPlantillaIncidencia != Object2.IdPlantillaIncidencia)
					equal = false;
			}
			else if ((Object1.IdPlantillaIncidencia == null) ^ (Object2.IdPlantillaIncidencia == null))
			{
				equal = false;
			}
				
			if (Object1.TotalDesgloseCostes != null && Object2.TotalDesgloseCostes != null)
			{
				if (Object1.TotalDesgloseCostes != Object2.TotalDesgloseCostes)
					equal = false;
			}
			else if ((Object1.TotalDesgloseCostes == null) ^ (Object2.TotalDesgloseCostes == null))
			{
				equal = false;
			}
				
			if (Object1.EstadoTicket != null && Object2.EstadoTicket != null)
			{
				if (Object1.EstadoTicket != Object2.EstadoTicket)
					equal = false;
			}
			else if ((Object1.EstadoTicket == null) ^ (Object2.EstadoTicket == null))
			{
				equal = false; 
			}
				
			if (Object1.Valorar != Object2.Valorar)
				equal = false;	
				
			if (Object1.FechaFinEstimada != null && Object2.FechaFinEstimada != null)
			{
				if (Object1.FechaFinEstimada != Object2.FechaFinEstimada)
					equal = false;
			}
			else if ((Object1.FechaFinEstimada == null) ^ (Object2.FechaFinEstimada == null))
			{
				equal = false;
			}
				
			if (Object1.TiempoEstimado != null && Object2.TiempoEstimado != null)
			{
				if (Object1.TiempoEstimado != Object2.TiempoEstimado)
					equal = false;
			}
			else if ((Object1.TiempoEstimado == null) ^ (Object2.TiempoEstimado == null))
			{
				equal = false;
			}
				
			if (Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
			{
				if (Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo)
					equal = false;
			}
			else if ((Object1.IdSysCentroProductivo == null) ^ (Object2.IdSysCentroProductivo == null))
			{
				equal = false;
			}
			
			return equal;
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current <see cref="Incidencia"/> object.</returns>
		public override string ToString()
		{
			// Placeholder 37 is the newline and 38 is the runtime type name, which heads the text.
			// A null value prints as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{38}{37}- IdIncidencia: {0}{37}- FechaIncidencia: {1}{37}- FechaFinIncidencia: {2}{37}- ObservacionesIncidencia: {3}{37}- CausaIncidencia: {4}{37}- IdTipoNoConformidad: {5}{37}- IdProyecto: {6}{37}- ReportadoPor: {7}{37}- IdResponsableIncidencia: {8}{37}- EstadoIncidencia: {9}{37}- IdAreaSAT: {10}{37}- ImporteBruto: {11}{37}- IdSysObject: {12}{37}- EsNoConformidad: {13}{37}- FechaInicioTratamiento: {14}{37}- ResumenIncidencia: {15}{37}- CopiarResumen: {16}{37}- DescripcionIncidencia: {17}{37}- IdTipoGravedad: {18}{37}- IdResponsableAccionCorrectiva: {19}{37}- EstadoAccionCorrectiva: {20}{37}- TipoNotificacionIncidencia: {21}{37}- FechaFinAccionCorrectiva: {22}{37}- IdCargoRespIncidencia: {23}{37}- IdCargoRespAccionCorrectiva: {24}{37}- RiesgoIncidencia: {25}{37}- IdTipoIncidencia: {26}{37}- IdAuditoria: {27}{37}- FechaVencimientoIncidencia: {28}{37}- FechaVencimientoAccionCorrectiva: {29}{37}- IdPlantillaIncidencia: {30}{37}- TotalDesgloseCostes: {31}{37}- EstadoTicket: {32}{37}- Valorar: {33}{37}- FechaFinEstimada: {34}{37}- TiempoEstimado: {35}{37}- IdSysCentroProductivo: {36}{37}", this.IdIncidencia, this.FechaIncidencia, this.FechaFinIncidencia == null ? string.Empty : this.FechaFinIncidencia.ToString(), this.ObservacionesIncidencia == null ? string.Empty : this.ObservacionesIncidencia.ToString(), this.CausaIncidencia == null ? string.Empty : this.CausaIncidencia.ToString(), this.IdTipoNoConformidad == null ? string.Empty : this.IdTipoNoConformidad.ToString(), this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString(), this.ReportadoPor == null ? string.Empty : this.ReportadoPor.ToString(), this.IdResponsableIncidencia == null ? string.Empty : this.IdResponsableIncidencia.ToString(), this.EstadoIncidencia, this.IdAreaSAT == null ? string.Empty : this.IdAreaSAT.ToString(), this.ImporteBruto, this.IdSysObject, this.EsNoConformidad == null ? string.Empty : this.EsNoConformidad.ToString(), this.FechaInicioTratamiento == null ? string.Empty : this.FechaInicioTratamiento.ToString(), this.ResumenIncidencia == null ? string.Empty : this.ResumenIncidencia.ToString(), this.CopiarResumen == null ? string.Empty : this.CopiarResumen.ToString(), this.DescripcionIncidencia == null ? string.Empty : this.DescripcionIncidencia.ToString(), this.IdTipoGravedad == null ? string.Empty : this.IdTipoGravedad.ToString(), this.IdResponsableAccionCorrectiva == null ? string.Empty : this.IdResponsableAccionCorrectiva.ToString(), this.EstadoAccionCorrectiva == null ? string.Empty : this.EstadoAccionCorrectiva.ToString(), this.TipoNotificacionIncidencia, this.FechaFinAccionCorrectiva == null ? string.Empty : this.FechaFinAccionCorrectiva.ToString(), this.IdCargoRespIncidencia == null ? string.Empty : this.IdCargoRespIncidencia.ToString(), this.IdCargoRespAccionCorrectiva == null ? string.Empty : this.IdCargoRespAccionCorrectiva.ToString(), this.RiesgoIncidencia, this.IdTipoIncidencia == null ? string.Empty : this.IdTipoIncidencia.ToString(), this.IdAuditoria == null ? string.Empty : this.IdAuditoria.ToString(), this.FechaVencimientoIncidencia == null ? string.Empty : this.FechaVencimientoIncidencia.ToString(), this.FechaVencimientoAccionCorrectiva == null ? string.Empty : this.FechaVencimientoAccionCorrectiva.ToString(), this.IdPlantillaIncidencia == null ? string.Empty : this.IdPlantillaIncidencia.ToString(), this.TotalDesgloseCostes == null ? string.Empty : this.TotalDesgloseCostes.ToString(), this.EstadoTicket == null ? string.Empty : this.EstadoTicket.ToString(), this.Valorar, this.FechaFinEstimada == null ? string.Empty : this.FechaFinEstimada.ToString(), this.TiempoEstimado == null ? string.Empty : this.TiempoEstimado.ToString(), this.IdSysCentroProductivo == null ? string.Empty : this.IdSysCentroProductivo.ToString(), Environment.NewLine, GetType());
		}

		#endregion

		#region Event Methods
		
		/// <summary>
		/// Raises the <see cref="IncidenciaBase.ColumnChanging"/> event using only the
		/// <see cref="IncidenciaColumn"/> and the underlying value.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(IncidenciaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="IncidenciaBase.ColumnChanged"/> event using only the
		/// <see cref="IncidenciaColumn"/> and the values that were modified.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(IncidenciaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="IncidenciaColumn"/> being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(IncidenciaColumn column, object value)
		{
			// Every setter goes through this, so suppressing entity events silences all column
			// events.
			if (!SuppressEntityEvents)
			{
				IncidenciaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new IncidenciaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="IncidenciaColumn"/> being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(IncidenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				IncidenciaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new IncidenciaEventArgs(column, value));
				}
				// The parent collection is told about the change only after the ColumnChanged
				// handlers have run.
				OnEntityChanged();
			}
		}

		#endregion

		#region IncidenciaEntityData
		/// <summary>
		/// This class stores all the primitive data types as well as the child collections and the detailed source data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class IncidenciaEntityData : ICloneable, ICloneableEx			
		{
			#region IncidenciaEntityData member variables
			
			/// <summary>
			///  Holds the current <see cref="EntityState"/>.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data starts as Added. A newly built entity is therefore treated as an insert
			/// until AcceptChanges or EndEdit changes that.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// 
			/// </summary>
			public long IdIncidencia;
			/// <summary>
			/// Original IdIncidencia
			/// </summary>
			public long OriginalIdIncidencia;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime FechaIncidencia = System.DateTime.MinValue;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaFinIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public string ObservacionesIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public string CausaIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdTipoNoConformidad = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdProyecto = null;
			/// <summary>
			/// 
			/// </summary>
			public string ReportadoPor = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdResponsableIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public int EstadoIncidencia = 0;
			/// <summary>
			/// 
			/// </summary>
			public string IdAreaSAT = null;
			/// <summary>
			/// 
			/// </summary>
			public decimal ImporteBruto = 0;
			/// <summary>
			/// 
			/// </summary>
			public long IdSysObject = 0;
			/// <summary>
			/// 
			/// </summary>
			public bool? EsNoConformidad = null;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaInicioTratamiento = null;
			/// <summary>
			/// 
			/// </summary>
			public string ResumenIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public bool? CopiarResumen = null;
			/// <summary>
			/// 
			/// </summary>
			public string DescripcionIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public int? IdTipoGravedad = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdResponsableAccionCorrectiva = null;
			/// <summary>
			/// 
			/// </summary>
			public int? EstadoAccionCorrectiva = null;
			/// <summary>
			/// 
			/// </summary>
			public int TipoNotificacionIncidencia = 0;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaFinAccionCorrectiva = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdCargoRespIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public string IdCargoRespAccionCorrectiva = null;
			/// <summary>
			/// 
			/// </summary>
			public string RiesgoIncidencia = string.Empty;
			/// <summary>
			/// 
			/// </summary>
			public int? IdTipoIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public int? IdAuditoria = null;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaVencimientoIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaVencimientoAccionCorrectiva = null;
			/// <summary>
			/// 
			/// </summary>
			public int? IdPlantillaIncidencia = null;
			/// <summary>
			/// 
			/// </summary>
			public decimal? TotalDesgloseCostes = null;
			/// <summary>
			/// 
			/// </summary>
			public string EstadoTicket = null;
			/// <summary>
			/// 
			/// </summary>
			public bool Valorar = false;
			/// <summary>
			/// 
			/// </summary>
			public System.DateTime? FechaFinEstimada = null;
			/// <summary>
			/// 
			/// </summary>
			public decimal? TiempoEstimado = null;
			/// <summary>
			/// 
			/// </summary>
			public int? IdSysCentroProductivo = null;
			
			private AreasSAT _idAreaSATSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdAreaSATSource object.
			/// </summary>
			public virtual AreasSAT IdAreaSATSource
			{
				get
				{
					return _idAreaSATSource;
				}
				set
				{
					_idAreaSATSource = value;
				}
			}
			
			private Auditoria _idAuditoriaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdAuditoriaSource object.
			/// </summary>
			public virtual Auditoria IdAuditoriaSource
			{
				get
				{
					return _idAuditoriaSource;
				}
				set
				{
					_idAuditoriaSource = value;
				}
			}
			
			private Cargos _idCargoRespIncidenciaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdCargoRespIncidenciaSource object.
			/// </summary>
			public virtual Cargos IdCargoRespIncidenciaSource
			{
				get
				{
					return _idCargoRespIncidenciaSource;
				}
				set
				{
					_idCargoRespIncidenciaSource = value;
				}
			}
			
			private Cargos _idCargoRespAccionCorrectivaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdCargoRespAccionCorrectivaSource object.
			/// </summary>
			public virtual Cargos IdCargoRespAccionCorrectivaSource
			{
				get
				{
					return _idCargoRespAccionCorrectivaSource;
				}
				set
				{
					_idCargoRespAccionCorrectivaSource = value;
				}
			}
			
			private CentrosProductivos _idSysCentroProductivoSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdSysCentroProductivoSource object.
			/// </summary>
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get
				{
					return _idSysCentroProductivoSource;
				}
				set
				{
					_idSysCentroProductivoSource = value;
				}
			}
			
			private Empleados _reportadoPorSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the ReportadoPorSource object.
			/// </summary>
			public virtual Empleados ReportadoPorSource
			{
				get
				{
					return _reportadoPorSource;
				}
				set
				{
					_reportadoPorSource = value;
				}
			}
			
			private Empleados _idResponsableAccionCorrectivaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdResponsableAccionCorrectivaSource object.
			/// </summary>
			public virtual Empleados IdResponsableAccionCorrectivaSource
			{
				get
				{
					return _idResponsableAccionCorrectivaSource;
				}
				set
				{
					_idResponsableAccionCorrectivaSource = value;
				}
			}
			
			private Empleados _idResponsableIncidenciaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdResponsableIncidenciaSource object.
			/// </summary>
			public virtual Empleados IdResponsableIncidenciaSource
			{
				get
				{
					return _idResponsableIncidenciaSource;
				}
				set
				{
					_idResponsableIncidenciaSource = value;
				}
			}
			
			private Proyecto _idProyectoSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdProyectoSource object.
			/// </summary>
			public virtual Proyecto IdProyectoSource
			{
				get
				{
					return _idProyectoSource;
				}
				set
				{
					_idProyectoSource = value;
				}
			}
			
			private TipoGravedad _idTipoGravedadSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdTipoGravedadSource object.
			/// </summary>
			public virtual TipoGravedad IdTipoGravedadSource
			{
				get
				{
					return _idTipoGravedadSource;
				}
				set
				{
					_idTipoGravedadSource = value;
				}
			}
			
			private TipoIncidencia _idTipoIncidenciaSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdTipoIncidenciaSource object.
			/// </summary>
			public virtual TipoIncidencia IdTipoIncidenciaSource
			{
				get
				{
					return _idTipoIncidenciaSource;
				}
				set
				{
					_idTipoIncidenciaSource = value;
				}
			}
			
			private TipoNoConformidad _idTipoNoConformidadSource;
			[XmlIgnore]
			[Browsable(false)]
			/// <summary>
			/// Gets or sets the IdTipoNoConformidadSource object.
			/// </summary>
			public virtual TipoNoConformidad IdTipoNoConformidadSource
			{
				get
				{
					return _idTipoNoConformidadSource;
				}
				set
				{
					_idTipoNoConformidadSource = value;
				}
			}
			
			private TList<NotificacionIncidencia> _notificacionIncidenciaIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of NotificacionIncidencia objects.
			/// </summary>		
			public TList<NotificacionIncidencia> NotificacionIncidenciaCollection
			{
				get
				{
					// Created empty on first read, so the collection property never returns null
					// unless null was assigned to it.
					if (_notificacionIncidenciaIdIncidencia == null)
					{
						_notificacionIncidenciaIdIncidencia = new TList<NotificacionIncidencia>();
					}
					
					return _notificacionIncidenciaIdIncidencia;
				}
				set { _notificacionIncidenciaIdIncidencia = value; }
			}
			
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of LineaCosteIncidencia objects.
			/// </summary>		
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					if (_lineaCosteIncidenciaIdIncidencia == null)
					{
						_lineaCosteIncidenciaIdIncidencia = new TList<LineaCosteIncidencia>();
					}
					
					return _lineaCosteIncidenciaIdIncidencia;
				}
				set { _lineaCosteIncidenciaIdIncidencia = value; }
			}
			
			private TList<PropuestaMejora> _propuestaMejoraIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of PropuestaMejora objects.
			/// </summary>		
			public TList<PropuestaMejora> PropuestaMejoraCollection
			{
				get
				{
					if (_propuestaMejoraIdIncidencia == null)
					{
						_propuestaMejoraIdIncidencia = new TList<PropuestaMejora>();
					}
					
					return _propuestaMejoraIdIncidencia;
				}
				set { _propuestaMejoraIdIncidencia = value; }
			}
			
			private TList<SeguimientoTarea> _seguimientoTareaIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of SeguimientoTarea objects.
			/// </summary>		
			public TList<SeguimientoTarea> SeguimientoTareaCollection
			{
				get
				{
					if (_seguimientoTareaIdIncidencia == null)
					{
						_seguimientoTareaIdIncidencia = new TList<SeguimientoTarea>();
					}
					
					return _seguimientoTareaIdIncidencia;
				}
				set { _seguimientoTareaIdIncidencia = value; }
			}
			
			private TList<Albaranes> _albaranesIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of Albaranes objects.
			/// </summary>		
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdIncidencia == null)
					{
						_albaranesIdIncidencia = new TList<Albaranes>();
					}
					
					return _albaranesIdIncidencia;
				}
				set { _albaranesIdIncidencia = value; }
			}
			
			private TList<PedidosCompra> _pedidosCompraIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of PedidosCompra objects.
			/// </summary>		
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if (_pedidosCompraIdIncidencia == null)
					{
						_pedidosCompraIdIncidencia = new TList<PedidosCompra>();
					}
					
					return _pedidosCompraIdIncidencia;
				}
				set { _pedidosCompraIdIncidencia = value; }
			}
			
			private TList<OTM> _oTMIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of OTM objects.
			/// </summary>		
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdIncidencia == null)
					{
						_oTMIdIncidencia = new TList<OTM>();
					}
					
					return _oTMIdIncidencia;
				}
				set { _oTMIdIncidencia = value; }
			}
			
			private TList<LineaIncidencia> _lineaIncidenciaIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of LineaIncidencia objects.
			/// </summary>		
			public TList<LineaIncidencia> LineaIncidenciaCollection
			{
				get
				{
					if (_lineaIncidenciaIdIncidencia == null)
					{
						_lineaIncidenciaIdIncidencia = new TList<LineaIncidencia>();
					}
					
					return _lineaIncidenciaIdIncidencia;
				}
				set { _lineaIncidenciaIdIncidencia = value; }
			}
			
			private TList<Documento> _documentoIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of Documento objects.
			/// </summary>		
			public TList<Documento> DocumentoCollection
			{
				get
				{
					if (_documentoIdIncidencia == null)
					{
						_documentoIdIncidencia = new TList<Documento>();
					}
					
					return _documentoIdIncidencia;
				}
				set { _documentoIdIncidencia = value; }
			}
			
			private TList<Pedidos> _pedidosIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of Pedidos objects.
			/// </summary>		
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdIncidencia == null)
					{
						_pedidosIdIncidencia = new TList<Pedidos>();
					}
					
					return _pedidosIdIncidencia;
				}
				set { _pedidosIdIncidencia = value; }
			}
			
			private TList<AlbaranCompra> _albaranCompraIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of AlbaranCompra objects.
			/// </summary>		
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdIncidencia == null)
					{
						_albaranCompraIdIncidencia = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdIncidencia;
				}
				set { _albaranCompraIdIncidencia = value; }
			}
			
			private TList<ParteOTM> _parteOTMIdIncidencia;
			/// <summary>
			/// Gets or sets the collection of ParteOTM objects.
			/// </summary>		
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdIncidencia == null)
					{
						_parteOTMIdIncidencia = new TList<ParteOTM>();
					}
					
					return _parteOTMIdIncidencia;
				}
				set { _parteOTMIdIncidencia = value; }
			}
			
			#endregion

			#region ICloneable Members
		
			/// <summary>
			/// Creates a new instance of the <see cref="IncidenciaEntityData"/> class
			/// and
			/// all the objects currently in the <see cref="IncidenciaEntityData"/>.
			/// </summary>
			/// <returns>A new instance of the <see cref="IncidenciaEntityData"/>, with a new deeply copied collection, etc...</returns>
			public object Clone()
			{
				// This overload clones sources and collections only when their backing field is
				// set. Reading the property would create an empty list as a side effect.
				IncidenciaEntityData copy = new IncidenciaEntityData();

				copy.IdIncidencia = this.IdIncidencia;
				copy.OriginalIdIncidencia = this.OriginalIdIncidencia;
				copy.FechaIncidencia = this.FechaIncidencia;
				copy.FechaFinIncidencia = this.FechaFinIncidencia;
				copy.ObservacionesIncidencia = this.ObservacionesIncidencia;
				copy.CausaIncidencia = this.CausaIncidencia;
				copy.IdTipoNoConformidad = this.IdTipoNoConformidad;
				copy.IdProyecto = this.IdProyecto;
				copy.ReportadoPor = this.ReportadoPor;
				copy.IdResponsableIncidencia = this.IdResponsableIncidencia;
				copy.EstadoIncidencia = this.EstadoIncidencia;
				copy.IdAreaSAT = this.IdAreaSAT;
				copy.ImporteBruto = this.ImporteBruto;
				copy.IdSysObject = this.IdSysObject;
				copy.EsNoConformidad = this.EsNoConformidad;
				copy.FechaInicioTratamiento = this.FechaInicioTratamiento;
				copy.ResumenIncidencia = this.ResumenIncidencia;
				copy.CopiarResumen = this.CopiarResumen;
				copy.DescripcionIncidencia = this.DescripcionIncidencia;
				copy.IdTipoGravedad = this.IdTipoGravedad;
				copy.IdResponsableAccionCorrectiva = this.IdResponsableAccionCorrectiva;
				copy.EstadoAccionCorrectiva = this.EstadoAccionCorrectiva;
				copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
				copy.FechaFinAccionCorrectiva = this.FechaFinAccionCorrectiva;
				copy.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
				copy.IdCargoRespAccionCorrectiva = this.IdCargoRespAccionCorrectiva;
				copy.RiesgoIncidencia = this.RiesgoIncidencia;
				copy.IdTipoIncidencia = this.IdTipoIncidencia;
				copy.IdAuditoria = this.IdAuditoria;
				copy.FechaVencimientoIncidencia = this.FechaVencimientoIncidencia;
				copy.FechaVencimientoAccionCorrectiva = this.FechaVencimientoAccionCorrectiva;
				copy.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
				copy.TotalDesgloseCostes = this.TotalDesgloseCostes;
				copy.EstadoTicket = this.EstadoTicket;
				copy.Valorar = this.Valorar;
				copy.FechaFinEstimada = this.FechaFinEstimada;
				copy.TiempoEstimado = this.TiempoEstimado;
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
				
				#region Source
				
				// deep source copy, copy original if it exists
				if (this.IdAreaSATSource != null)
					copy.IdAreaSATSource = IncidenciaBase.MakeCopyOf(this.IdAreaSATSource) as AreasSAT;
					
				// deep source copy, copy original if it exists
				if (this.IdAuditoriaSource != null)
					copy.IdAuditoriaSource = IncidenciaBase.MakeCopyOf(this.IdAuditoriaSource) as Auditoria;
					
				// deep source copy, copy original if it exists
				if (this.IdCargoRespIncidenciaSource != null)
					copy.IdCargoRespIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdCargoRespIncidenciaSource) as Cargos;
					
				// deep source copy, copy original if it exists
				if (this.IdCargoRespAccionCorrectivaSource != null)
					copy.IdCargoRespAccionCorrectivaSource = IncidenciaBase.MakeCopyOf(this.IdCargoRespAccionCorrectivaSource) as Cargos;
					
				// deep source copy, copy original if it exists
				if (this.IdSysCentroProductivoSource != null)
					copy.IdSysCentroProductivoSource = IncidenciaBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
					
				// deep source copy, copy original if it exists
				if (this.ReportadoPorSource != null)
					copy.ReportadoPorSource = IncidenciaBase.MakeCopyOf(this.ReportadoPorSource) as Empleados;
					
				// deep source copy, copy original if it exists
				if (this.IdResponsableAccionCorrectivaSource != null)
					copy.IdResponsableAccionCorrectivaSource = IncidenciaBase.MakeCopyOf(this.IdResponsableAccionCorrectivaSource) as Empleados;
					
				// deep source copy, copy original if it exists
				if (this.IdResponsableIncidenciaSource != null)
					copy.IdResponsableIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdResponsableIncidenciaSource) as Empleados;
					
				// deep source copy, copy original if it exists
				if (this.IdProyectoSource != null)
					copy.IdProyectoSource = IncidenciaBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
					
				// deep source copy, copy original if it exists
				if (this.IdTipoGravedadSource != null)
					copy.IdTipoGravedadSource = IncidenciaBase.MakeCopyOf(this.IdTipoGravedadSource) as TipoGravedad;
					
				// deep source copy, copy original if it exists
				if (this.IdTipoIncidenciaSource != null)
					copy.IdTipoIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdTipoIncidenciaSource) as TipoIncidencia;
					
				// deep source copy, copy original if it exists
				if (this.IdTipoNoConformidadSource != null)
					copy.IdTipoNoConformidadSource = IncidenciaBase.MakeCopyOf(this.IdTipoNoConformidadSource) as TipoNoConformidad;
				#endregion

				#region Collections
				
				// deep collection copy, copy original if it exists
				if (this._notificacionIncidenciaIdIncidencia != null)
					copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>) IncidenciaBase.MakeCopyOf(this.NotificacionIncidenciaCollection);

				// deep collection copy, copy original if it exists
				if (this._lineaCosteIncidenciaIdIncidencia != null)
					copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) IncidenciaBase.MakeCopyOf(this.LineaCosteIncidenciaCollection);

				// deep collection copy, copy original if it exists
				if (this._propuestaMejoraIdIncidencia != null)
					copy.PropuestaMejoraCollection = (TList<PropuestaMejora>) IncidenciaBase.MakeCopyOf(this.PropuestaMejoraCollection);

				// deep collection copy, copy original if it exists
				if (this._seguimientoTareaIdIncidencia != null)
					copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>) IncidenciaBase.MakeCopyOf(this.SeguimientoTareaCollection);

				// deep collection copy, copy original if it exists
				if (this._albaranesIdIncidencia != null)
					copy.AlbaranesCollection = (TList<Albaranes>) IncidenciaBase.MakeCopyOf(this.AlbaranesCollection);

				// deep collection copy, copy original if it exists
				if (this._pedidosCompraIdIncidencia != null)
					copy.PedidosCompraCollection = (TList<PedidosCompra>) IncidenciaBase.MakeCopyOf(this.PedidosCompraCollection);

				// deep collection copy, copy original if it exists
				if (this._oTMIdIncidencia != null)
					copy.OTMCollection = (TList<OTM>) IncidenciaBase.MakeCopyOf(this.OTMCollection);

				// deep collection copy, copy original if it exists
				if (this._lineaIncidenciaIdIncidencia != null)
					copy.LineaIncidenciaCollection = (TList<LineaIncidencia>) IncidenciaBase.MakeCopyOf(this.LineaIncidenciaCollection);

				// deep collection copy, copy original if it exists
				if (this._documentoIdIncidencia != null)
					copy.DocumentoCollection = (TList<Documento>) IncidenciaBase.MakeCopyOf(this.DocumentoCollection);

				// deep collection copy, copy original if it exists
				if (this._pedidosIdIncidencia != null)
					copy.PedidosCollection = (TList<Pedidos>) IncidenciaBase.MakeCopyOf(this.PedidosCollection);

				// deep collection copy, copy original if it exists
				if (this._albaranCompraIdIncidencia != null)
					copy.AlbaranCompraCollection = (TList<AlbaranCompra>) IncidenciaBase.MakeCopyOf(this.AlbaranCompraCollection);

				// deep collection copy, copy original if it exists
				if (this._parteOTMIdIncidencia != null)
					copy.ParteOTMCollection = (TList<ParteOTM>) IncidenciaBase.MakeCopyOf(this.ParteOTMCollection);
				#endregion
				
				// The state is copied with the data, so restoring a clone also restores Added,
				// Changed or Unchanged.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Creates a new instance of the <see cref="IncidenciaEntityData"/> class
			/// and
			/// all the objects currently in the <see cref="IncidenciaEntityData"/>.
			/// </summary>
			/// <param name="existingCopies">A dictionary of existing copies of the type, used to avoid infinite recursion.</param>
			/// <returns>A new instance of the <see cref="IncidenciaEntityData"/>, with a new deeply copied collection, etc...</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				// Unlike the overload without a dictionary, this one reads the collection
				// properties. Every child list in the copy therefore ends up created, even when it
				// is empty.
				IncidenciaEntityData copy = new IncidenciaEntityData();

				copy.IdIncidencia = this.IdIncidencia;
				copy.OriginalIdIncidencia = this.OriginalIdIncidencia;
				copy.FechaIncidencia = this.FechaIncidencia;
				copy.FechaFinIncidencia = this.FechaFinIncidencia;
				copy.ObservacionesIncidencia = this.ObservacionesIncidencia;
				copy.CausaIncidencia = this.CausaIncidencia;
				copy.IdTipoNoConformidad = this.IdTipoNoConformidad;
				copy.IdProyecto = this.IdProyecto;
				copy.ReportadoPor = this.ReportadoPor;
				copy.IdResponsableIncidencia = this.IdResponsableIncidencia;
				copy.EstadoIncidencia = this.EstadoIncidencia;
				copy.IdAreaSAT = this.IdAreaSAT;
				copy.ImporteBruto = this.ImporteBruto;
				copy.IdSysObject = this.IdSysObject;
				copy.EsNoConformidad = this.EsNoConformidad;
				copy.FechaInicioTratamiento = this.FechaInicioTratamiento;
				copy.ResumenIncidencia = this.ResumenIncidencia;
				copy.CopiarResumen = this.CopiarResumen;
				copy.DescripcionIncidencia = this.DescripcionIncidencia;
				copy.IdTipoGravedad = this.IdTipoGravedad;
				copy.IdResponsableAccionCorrectiva = this.IdResponsableAccionCorrectiva;
				copy.EstadoAccionCorrectiva = this.EstadoAccionCorrectiva;
				copy.TipoNotificacionIncidencia = this.TipoNotificacionIncidencia;
				copy.FechaFinAccionCorrectiva = this.FechaFinAccionCorrectiva;
				copy.IdCargoRespIncidencia = this.IdCargoRespIncidencia;
				copy.IdCargoRespAccionCorrectiva = this.IdCargoRespAccionCorrectiva;
				copy.RiesgoIncidencia = this.RiesgoIncidencia;
				copy.IdTipoIncidencia = this.IdTipoIncidencia;
				copy.IdAuditoria = this.IdAuditoria;
				copy.FechaVencimientoIncidencia = this.FechaVencimientoIncidencia;
				copy.FechaVencimientoAccionCorrectiva = this.FechaVencimientoAccionCorrectiva;
				copy.IdPlantillaIncidencia = this.IdPlantillaIncidencia;
				copy.TotalDesgloseCostes = this.TotalDesgloseCostes;
				copy.EstadoTicket = this.EstadoTicket;
				copy.Valorar = this.Valorar;
				copy.FechaFinEstimada = this.FechaFinEstimada;
				copy.TiempoEstimado = this.TiempoEstimado;
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
				
				#region Source
				
				if (this.IdAreaSATSource != null && existingCopies.Contains(this.IdAreaSATSource))
					copy.IdAreaSATSource = existingCopies[this.IdAreaSATSource] as AreasSAT;
				else
					copy.IdAreaSATSource = IncidenciaBase.MakeCopyOf(this.IdAreaSATSource, existingCopies) as AreasSAT;
					
				if (this.IdAuditoriaSource != null && existingCopies.Contains(this.IdAuditoriaSource))
					copy.IdAuditoriaSource = existingCopies[this.IdAuditoriaSource] as Auditoria;
				else
					copy.IdAuditoriaSource = IncidenciaBase.MakeCopyOf(this.IdAuditoriaSource, existingCopies) as Auditoria;
					
				if (this.IdCargoRespIncidenciaSource != null && existingCopies.Contains(this.IdCargoRespIncidenciaSource))
					copy.IdCargoRespIncidenciaSource = existingCopies[this.IdCargoRespIncidenciaSource] as Cargos;
				else
					copy.IdCargoRespIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdCargoRespIncidenciaSource, existingCopies) as Cargos;
					
				if (this.IdCargoRespAccionCorrectivaSource != null && existingCopies.Contains(this.IdCargoRespAccionCorrectivaSource))
					copy.IdCargoRespAccionCorrectivaSource = existingCopies[this.IdCargoRespAccionCorrectivaSource] as Cargos;
				else
					copy.IdCargoRespAccionCorrectivaSource = IncidenciaBase.MakeCopyOf(this.IdCargoRespAccionCorrectivaSource, existingCopies) as Cargos;
					
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					copy.IdSysCentroProductivoSource = IncidenciaBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
					
				if (this.ReportadoPorSource != null && existingCopies.Contains(this.ReportadoPorSource))
					copy.ReportadoPorSource = existingCopies[this.ReportadoPorSource] as Empleados;
				else
					copy.ReportadoPorSource = IncidenciaBase.MakeCopyOf(this.ReportadoPorSource, existingCopies) as Empleados;
					
				if (this.IdResponsableAccionCorrectivaSource != null && existingCopies.Contains(this.IdResponsableAccionCorrectivaSource))
					copy.IdResponsableAccionCorrectivaSource = existingCopies[this.IdResponsableAccionCorrectivaSource] as Empleados;
				else
					copy.IdResponsableAccionCorrectivaSource = IncidenciaBase.MakeCopyOf(this.IdResponsableAccionCorrectivaSource, existingCopies) as Empleados;
					
				if (this.IdResponsableIncidenciaSource != null && existingCopies.Contains(this.IdResponsableIncidenciaSource))
					copy.IdResponsableIncidenciaSource = existingCopies[this.IdResponsableIncidenciaSource] as Empleados;
				else
					copy.IdResponsableIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdResponsableIncidenciaSource, existingCopies) as Empleados;
					
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					copy.IdProyectoSource = IncidenciaBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
					
				if (this.IdTipoGravedadSource != null && existingCopies.Contains(this.IdTipoGravedadSource))
					copy.IdTipoGravedadSource = existingCopies[this.IdTipoGravedadSource] as TipoGravedad;
				else
					copy.IdTipoGravedadSource = IncidenciaBase.MakeCopyOf(this.IdTipoGravedadSource, existingCopies) as TipoGravedad;
					
				if (this.IdTipoIncidenciaSource != null && existingCopies.Contains(this.IdTipoIncidenciaSource))
					copy.IdTipoIncidenciaSource = existingCopies[this.IdTipoIncidenciaSource] as TipoIncidencia;
				else
					copy.IdTipoIncidenciaSource = IncidenciaBase.MakeCopyOf(this.IdTipoIncidenciaSource, existingCopies) as TipoIncidencia;
					
				if (this.IdTipoNoConformidadSource != null && existingCopies.Contains(this.IdTipoNoConformidadSource))
					copy.IdTipoNoConformidadSource = existingCopies[this.IdTipoNoConformidadSource] as TipoNoConformidad;
				else
					copy.IdTipoNoConformidadSource = IncidenciaBase.MakeCopyOf(this.IdTipoNoConformidadSource, existingCopies) as TipoNoConformidad;
				#endregion
				
				copy.NotificacionIncidenciaCollection = (TList<NotificacionIncidencia>) IncidenciaBase.MakeCopyOf(this.NotificacionIncidenciaCollection, existingCopies);
				copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) IncidenciaBase.MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
				copy.PropuestaMejoraCollection = (TList<PropuestaMejora>) IncidenciaBase.MakeCopyOf(this.PropuestaMejoraCollection, existingCopies);
				copy.SeguimientoTareaCollection = (TList<SeguimientoTarea>) IncidenciaBase.MakeCopyOf(this.SeguimientoTareaCollection, existingCopies);
				copy.AlbaranesCollection = (TList<Albaranes>) IncidenciaBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				copy.PedidosCompraCollection = (TList<PedidosCompra>) IncidenciaBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				copy.OTMCollection = (TList<OTM>) IncidenciaBase.MakeCopyOf(this.OTMCollection, existingCopies);
				copy.LineaIncidenciaCollection = (TList<LineaIncidencia>) IncidenciaBase.MakeCopyOf(this.LineaIncidenciaCollection, existingCopies);
				copy.DocumentoCollection = (TList<Documento>) IncidenciaBase.MakeCopyOf(this.DocumentoCollection, existingCopies);
				copy.PedidosCollection = (TList<Pedidos>) IncidenciaBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				copy.AlbaranCompraCollection = (TList<AlbaranCompra>) IncidenciaBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				copy.ParteOTMCollection = (TList<ParteOTM>) IncidenciaBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}

			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		/// <param name="sender">The entity whose addition was cancelled.</param>
		/// <param name="e">The event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion AbstractEntity Members
	}
	#endregion
}
