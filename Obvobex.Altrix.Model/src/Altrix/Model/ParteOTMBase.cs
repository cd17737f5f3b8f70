using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the base class for any <see cref="ParteOTM"/> implementation. It exists
	/// to provide the developer with a convenient place to put code that is marked 'saved' - and will not be overwritten if
	/// the code is regenerated.
	///</summary>
	[Serializable(), CLSCompliant(true)]
	public abstract class ParteOTMBase 
		: EntityBase, IParteOTM, IEntityId<ParteOTMKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private ParteOTMEntityData entityData;
		private ParteOTMEntityData _originalData;
		private ParteOTMEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized] private TList<ParteOTM> parentCollection;
		private ParteOTMKey _entityId;
		private bool inTxn = false;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParteOTMBase"/> class.
		/// </summary>		
		public ParteOTMBase()
		{ 
			// The data object starts with field defaults and Added state, so a new entity is an
			// insert until something changes its state.
			entityData = new ParteOTMEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParteOTMBase"/> class.
		/// Initializes the properties to the specified values.
		/// </summary>
		public ParteOTMBase(long _idParteOT, long? _idOTM, DateTime _fechaInicio, DateTime _fechaFin, int? _idActivo, int? _idOperacion, long? _cuentaMantenimiento, string _observacionesParte, string _idProyecto, decimal _importeBruto, string _idOTProveedor, long? _idIncidencia, int? _idNode, long? _idSysEmpresa, long? _idSysAlbaranCompra, long? _idSysAlbaranVenta, int? _idTipoTarea, int? _idTipoTratamiento, string _tarea, string _idDepartamento, string _idEmpleado, string _idCargo, string _idCategoriaProfesional, int? _idCentroTrabajo, int? _idTurno, string _recurso, decimal _unidades, string _idUnidadBase, decimal _unidadesPendientes, long? _idTarifa, decimal _precioCoste, string _idMoneda, decimal _importeBrutoTrabajo, string _idUnidadPrecio, int _resultadoParte, bool _lOTFinalizada, bool _requiereRevision, int? _idParametroMantenimiento, string _lectura, bool _enGarantia, int? _periodoGarantia, string _descripcionGarantia, decimal? _costeImputado, bool _imputacionCoste, string _observacionesImputacion, long? _idLineaOTM, string _idArticulo, int? _idCentroCoste, int? _idPlan, bool _pernocta)
		{ 
			entityData = new ParteOTMEntityData();
			backupData = null;

			// Values go through the property setters, so each assignment raises column events.
			// IdParteOT also updates EntityId. An Added entity stays Added.
			this.IdParteOT = _idParteOT;
			this.IdOTM = _idOTM;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdActivo = _idActivo;
			this.IdOperacion = _idOperacion;
			this.CuentaMantenimiento = _cuentaMantenimiento;
			this.ObservacionesParte = _observacionesParte;
			this.IdProyecto = _idProyecto;
			this.ImporteBruto = _importeBruto;
			this.IdOTProveedor = _idOTProveedor;
			this.IdIncidencia = _idIncidencia;
			this.IdNode = _idNode;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdSysAlbaranCompra = _idSysAlbaranCompra;
			this.IdSysAlbaranVenta = _idSysAlbaranVenta;
			this.IdTipoTarea = _idTipoTarea;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.Tarea = _tarea;
			this.IdDepartamento = _idDepartamento;
			this.IdEmpleado = _idEmpleado;
			this.IdCargo = _idCargo;
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTurno = _idTurno;
			this.Recurso = _recurso;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.UnidadesPendientes = _unidadesPendientes;
			this.IdTarifa = _idTarifa;
			this.PrecioCoste = _precioCoste;
			this.IdMoneda = _idMoneda;
			this.ImporteBrutoTrabajo = _importeBrutoTrabajo;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ResultadoParte = _resultadoParte;
			this.LOTFinalizada = _lOTFinalizada;
			this.RequiereRevision = _requiereRevision;
			this.IdParametroMantenimiento = _idParametroMantenimiento;
			this.Lectura = _lectura;
			this.EnGarantia = _enGarantia;
			this.PeriodoGarantia = _periodoGarantia;
			this.DescripcionGarantia = _descripcionGarantia;
			this.CosteImputado = _costeImputado;
			this.ImputacionCoste = _imputacionCoste;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdLineaOTM = _idLineaOTM;
			this.IdArticulo = _idArticulo;
			this.IdCentroCoste = _idCentroCoste;
			this.IdPlan = _idPlan;
			this.Pernocta = _pernocta;
		}

		/// <summary>
		/// A simplified constructor that can be used to create new <see cref="ParteOTM"/> instances.
		/// </summary>
		/// <returns>An instance of the <see cref="ParteOTM"/> class.</returns>
		public static ParteOTM CreateParteOTM(long _idParteOT, long? _idOTM, DateTime _fechaInicio, DateTime _fechaFin, int? _idActivo, int? _idOperacion, long? _cuentaMantenimiento, string _observacionesParte, string _idProyecto, decimal _importeBruto, string _idOTProveedor, long? _idIncidencia, int? _idNode, long? _idSysEmpresa, long? _idSysAlbaranCompra, long? _idSysAlbaranVenta, int? _idTipoTarea, int? _idTipoTratamiento, string _tarea, string _idDepartamento, string _idEmpleado, string _idCargo, string _idCategoriaProfesional, int? _idCentroTrabajo, int? _idTurno, string _recurso, decimal _unidades, string _idUnidadBase, decimal _unidadesPendientes, long? _idTarifa, decimal _precioCoste, string _idMoneda, decimal _importeBrutoTrabajo, string _idUnidadPrecio, int _resultadoParte, bool _lOTFinalizada, bool _requiereRevision, int? _idParametroMantenimiento, string _lectura, bool _enGarantia, int? _periodoGarantia, string _descripcionGarantia, decimal? _costeImputado, bool _imputacionCoste, string _observacionesImputacion, long? _idLineaOTM, string _idArticulo, int? _idCentroCoste, int? _idPlan, bool _pernocta)
		{
			// The factory builds a ParteOTM through the public setters. Each setter raises change
			// events, and the new entity keeps the Added state of fresh data.
			ParteOTM newParteOTM = new ParteOTM();
			newParteOTM.IdParteOT = _idParteOT;
			newParteOTM.IdOTM = _idOTM;
			newParteOTM.FechaInicio = _fechaInicio;
			newParteOTM.FechaFin = _fechaFin;
			newParteOTM.IdActivo = _idActivo;
			newParteOTM.IdOperacion = _idOperacion;
			newParteOTM.CuentaMantenimiento = _cuentaMantenimiento;
			newParteOTM.ObservacionesParte = _observacionesParte;
			newParteOTM.IdProyecto = _idProyecto;
			newParteOTM.ImporteBruto = _importeBruto;
			newParteOTM.IdOTProveedor = _idOTProveedor;
			newParteOTM.IdIncidencia = _idIncidencia;
			newParteOTM.IdNode = _idNode;
			newParteOTM.IdSysEmpresa = _idSysEmpresa;
			newParteOTM.IdSysAlbaranCompra = _idSysAlbaranCompra;
			newParteOTM.IdSysAlbaranVenta = _idSysAlbaranVenta;
			newParteOTM.IdTipoTarea = _idTipoTarea;
			newParteOTM.IdTipoTratamiento = _idTipoTratamiento;
			newParteOTM.Tarea = _tarea;
			newParteOTM.IdDepartamento = _idDepartamento;
			newParteOTM.IdEmpleado = _idEmpleado;
			newParteOTM.IdCargo = _idCargo;
			newParteOTM.IdCategoriaProfesional = _idCategoriaProfesional;
			newParteOTM.IdCentroTrabajo = _idCentroTrabajo;
			newParteOTM.IdTurno = _idTurno;
			newParteOTM.Recurso = _recurso;
			newParteOTM.Unidades = _unidades;
			newParteOTM.IdUnidadBase = _idUnidadBase;
			newParteOTM.UnidadesPendientes = _unidadesPendientes;
			newParteOTM.IdTarifa = _idTarifa;
			newParteOTM.PrecioCoste = _precioCoste;
			newParteOTM.IdMoneda = _idMoneda;
			newParteOTM.ImporteBrutoTrabajo = _importeBrutoTrabajo;
			newParteOTM.IdUnidadPrecio = _idUnidadPrecio;
			newParteOTM.ResultadoParte = _resultadoParte;
			newParteOTM.LOTFinalizada = _lOTFinalizada;
			newParteOTM.RequiereRevision = _requiereRevision;
			newParteOTM.IdParametroMantenimiento = _idParametroMantenimiento;
			newParteOTM.Lectura = _lectura;
			newParteOTM.EnGarantia = _enGarantia;
			newParteOTM.PeriodoGarantia = _periodoGarantia;
			newParteOTM.DescripcionGarantia = _descripcionGarantia;
			newParteOTM.CosteImputado = _costeImputado;
			newParteOTM.ImputacionCoste = _imputacionCoste;
			newParteOTM.ObservacionesImputacion = _observacionesImputacion;
			newParteOTM.IdLineaOTM = _idLineaOTM;
			newParteOTM.IdArticulo = _idArticulo;
			newParteOTM.IdCentroCoste = _idCentroCoste;
			newParteOTM.IdPlan = _idPlan;
			newParteOTM.Pernocta = _pernocta;
			return newParteOTM;
		}		
		#endregion
		
		#region Properties	
		#region IdParteOT
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdParteOT
		{
			get { return entityData.IdParteOT; }
			
			set
			{
				// An assignment with an equal value returns early. It raises no events and does
				// not move the entity state from Unchanged to Changed.
				if (entityData.IdParteOT == value)
				{
					return;
				}
				
				// ColumnChanging receives the old value, and ColumnChanged receives the new one
				// after the store. Handlers depend on this order to see both values.
				OnColumnChanging(ParteOTMColumn.IdParteOT, entityData.IdParteOT);
				entityData.IdParteOT = value;
				// The key object is kept equal to the primary key column. Code that looks entities
				// up by EntityId sees the new key at once.
				EntityId.IdParteOT = value;
				// Only Unchanged moves to Changed. Added and Deleted are kept, so a new record
				// stays an insert and a deleted record stays a delete.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdParteOT, entityData.IdParteOT);
				OnPropertyChanged("IdParteOT");
			}
		}
		
		/// <summary>
		/// Original Value.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdParteOT
		{
			get { return entityData.OriginalIdParteOT; }
			set { entityData.OriginalIdParteOT = value; }
		}



		#endregion IdParteOT:

		#region IdOTM
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdOTM
		{
			get { return entityData.IdOTM; }
			
			set
			{
				if (entityData.IdOTM == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdOTM, entityData.IdOTM);
				entityData.IdOTM = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdOTM, entityData.IdOTM);
				OnPropertyChanged("IdOTM");
			}
		}
		


		#endregion IdOTM:

		#region FechaInicio
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaInicio
		{
			get { return entityData.FechaInicio; }
			
			set
			{
				if (entityData.FechaInicio == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		


		#endregion FechaInicio:

		#region FechaFin
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaFin
		{
			get { return entityData.FechaFin; }
			
			set
			{
				if (entityData.FechaFin == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		


		#endregion FechaFin:

		#region IdActivo
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdActivo
		{
			get { return entityData.IdActivo; }
			
			set
			{
				if (entityData.IdActivo == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}
		


		#endregion IdActivo:

		#region IdOperacion
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdOperacion
		{
			get { return entityData.IdOperacion; }
			
			set
			{
				if (entityData.IdOperacion == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		


		#endregion IdOperacion:

		#region CuentaMantenimiento
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? CuentaMantenimiento
		{
			get { return entityData.CuentaMantenimiento; }
			
			set
			{
				if (entityData.CuentaMantenimiento == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				entityData.CuentaMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				OnPropertyChanged("CuentaMantenimiento");
			}
		}
		


		#endregion CuentaMantenimiento:

		#region ObservacionesParte
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesParte
		{
			get { return entityData.ObservacionesParte; }
			
			set
			{
				if (entityData.ObservacionesParte == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ObservacionesParte, entityData.ObservacionesParte);
				entityData.ObservacionesParte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ObservacionesParte, entityData.ObservacionesParte);
				OnPropertyChanged("ObservacionesParte");
			}
		}
		


		#endregion ObservacionesParte:

		#region IdProyecto
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			
			set
			{
				if (entityData.IdProyecto == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		


		#endregion IdProyecto:

		#region ImporteBruto
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBruto
		{
			get { return entityData.ImporteBruto; }
			
			set
			{
				if (entityData.ImporteBruto == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}
		


		#endregion ImporteBruto:

		#region IdOTProveedor
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOTProveedor
		{
			get { return entityData.IdOTProveedor; }
			
			set
			{
				if (entityData.IdOTProveedor == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdOTProveedor, entityData.IdOTProveedor);
				entityData.IdOTProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdOTProveedor, entityData.IdOTProveedor);
				OnPropertyChanged("IdOTProveedor");
			}
		}
		


		#endregion IdOTProveedor:

		#region IdIncidencia
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdIncidencia
		{
			get { return entityData.IdIncidencia; }
			
			set
			{
				if (entityData.IdIncidencia == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		


		#endregion IdIncidencia:

		#region IdNode
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdNode
		{
			get { return entityData.IdNode; }
			
			set
			{
				if (entityData.IdNode == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		


		#endregion IdNode:

		#region IdSysEmpresa
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdSysEmpresa
		{
			get { return entityData.IdSysEmpresa; }
			
			set
			{
				if (entityData.IdSysEmpresa == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		


		#endregion IdSysEmpresa:

		#region IdSysAlbaranCompra
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdSysAlbaranCompra
		{
			get { return entityData.IdSysAlbaranCompra; }
			
			set
			{
				if (entityData.IdSysAlbaranCompra == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				entityData.IdSysAlbaranCompra = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdSysAlbaranCompra, entityData.IdSysAlbaranCompra);
				OnPropertyChanged("IdSysAlbaranCompra");
			}
		}
		


		#endregion IdSysAlbaranCompra:

		#region IdSysAlbaranVenta
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdSysAlbaranVenta
		{
			get { return entityData.IdSysAlbaranVenta; }
			
			set
			{
				if (entityData.IdSysAlbaranVenta == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdSysAlbaranVenta, entityData.IdSysAlbaranVenta);
				entityData.IdSysAlbaranVenta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdSysAlbaranVenta, entityData.IdSysAlbaranVenta);
				OnPropertyChanged("IdSysAlbaranVenta");
			}
		}
		


		#endregion IdSysAlbaranVenta:

		#region IdTipoTarea
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoTarea
		{
			get { return entityData.IdTipoTarea; }
			
			set
			{
				if (entityData.IdTipoTarea == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdTipoTarea, entityData.IdTipoTarea);
				entityData.IdTipoTarea = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdTipoTarea, entityData.IdTipoTarea);
				OnPropertyChanged("IdTipoTarea");
			}
		}
		


		#endregion IdTipoTarea:

		#region IdTipoTratamiento
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoTratamiento
		{
			get { return entityData.IdTipoTratamiento; }
			
			set
			{
				if (entityData.IdTipoTratamiento == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				entityData.IdTipoTratamiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		


		#endregion IdTipoTratamiento:

		#region Tarea
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Tarea
		{
			get { return entityData.Tarea; }
			
			set
			{
				if (entityData.Tarea == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.Tarea, entityData.Tarea);
				entityData.Tarea = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.Tarea, entityData.Tarea);
				OnPropertyChanged("Tarea");
			}
		}
		


		#endregion Tarea:

		#region IdDepartamento
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			
			set
			{
				if (entityData.IdDepartamento == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		


		#endregion IdDepartamento:

		#region IdEmpleado
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleado
		{
			get { return entityData.IdEmpleado; }
			
			set
			{
				if (entityData.IdEmpleado == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		


		#endregion IdEmpleado:

		#region IdCargo
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCargo
		{
			get { return entityData.IdCargo; }
			
			set
			{
				if (entityData.IdCargo == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}
		


		#endregion IdCargo:

		#region IdCategoriaProfesional
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCategoriaProfesional
		{
			get { return entityData.IdCategoriaProfesional; }
			
			set
			{
				if (entityData.IdCategoriaProfesional == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				entityData.IdCategoriaProfesional = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged("IdCategoriaProfesional");
			}
		}
		


		#endregion IdCategoriaProfesional:

		#region IdCentroTrabajo
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			
			set
			{
				if (entityData.IdCentroTrabajo == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}
		


		#endregion IdCentroTrabajo:

		#region IdTurno
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTurno
		{
			get { return entityData.IdTurno; }
			
			set
			{
				if (entityData.IdTurno == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdTurno, entityData.IdTurno);
				entityData.IdTurno = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}
		


		#endregion IdTurno:

		#region Recurso
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Recurso
		{
			get { return entityData.Recurso; }
			
			set
			{
				if (entityData.Recurso == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.Recurso, entityData.Recurso);
				entityData.Recurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}
		


		#endregion Recurso:

		#region Unidades
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			
			set
			{
				if (entityData.Unidades == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		


		#endregion Unidades:

		#region IdUnidadBase
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			
			set
			{
				if (entityData.IdUnidadBase == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}
		


		#endregion IdUnidadBase:

		#region UnidadesPendientes
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal UnidadesPendientes
		{
			get { return entityData.UnidadesPendientes; }
			
			set
			{
				if (entityData.UnidadesPendientes == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				entityData.UnidadesPendientes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.UnidadesPendientes, entityData.UnidadesPendientes);
				OnPropertyChanged("UnidadesPendientes");
			}
		}
		


		#endregion UnidadesPendientes:

		#region IdTarifa
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdTarifa
		{
			get { return entityData.IdTarifa; }
			
			set
			{
				if (entityData.IdTarifa == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		


		#endregion IdTarifa:

		#region PrecioCoste
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			
			set
			{
				if (entityData.PrecioCoste == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		


		#endregion PrecioCoste:

		#region IdMoneda
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get { return entityData.IdMoneda; }
			
			set
			{
				if (entityData.IdMoneda == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		


		#endregion IdMoneda:

		#region ImporteBrutoTrabajo
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBrutoTrabajo
		{
			get { return entityData.ImporteBrutoTrabajo; }
			
			set
			{
				if (entityData.ImporteBrutoTrabajo == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ImporteBrutoTrabajo, entityData.ImporteBrutoTrabajo);
				entityData.ImporteBrutoTrabajo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ImporteBrutoTrabajo, entityData.ImporteBrutoTrabajo);
				OnPropertyChanged("ImporteBrutoTrabajo");
			}
		}
		


		#endregion ImporteBrutoTrabajo:

		#region IdUnidadPrecio
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		


		#endregion IdUnidadPrecio:

		#region ResultadoParte
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int ResultadoParte
		{
			get { return entityData.ResultadoParte; }
			
			set
			{
				if (entityData.ResultadoParte == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ResultadoParte, entityData.ResultadoParte);
				entityData.ResultadoParte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ResultadoParte, entityData.ResultadoParte);
				OnPropertyChanged("ResultadoParte");
			}
		}
		


		#endregion ResultadoParte:

		#region LOTFinalizada
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool LOTFinalizada
		{
			get { return entityData.LOTFinalizada; }
			
			set
			{
				if (entityData.LOTFinalizada == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.LOTFinalizada, entityData.LOTFinalizada);
				entityData.LOTFinalizada = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.LOTFinalizada, entityData.LOTFinalizada);
				OnPropertyChanged("LOTFinalizada");
			}
		}
		


		#endregion LOTFinalizada:

		#region RequiereRevision
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool RequiereRevision
		{
			get { return entityData.RequiereRevision; }
			
			set
			{
				if (entityData.RequiereRevision == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.RequiereRevision, entityData.RequiereRevision);
				entityData.RequiereRevision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.RequiereRevision, entityData.RequiereRevision);
				OnPropertyChanged("RequiereRevision");
			}
		}
		


		#endregion RequiereRevision:

		#region IdParametroMantenimiento
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdParametroMantenimiento
		{
			get { return entityData.IdParametroMantenimiento; }
			
			set
			{
				if (entityData.IdParametroMantenimiento == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				entityData.IdParametroMantenimiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		}
		


		#endregion IdParametroMantenimiento:

		#region Lectura
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Lectura
		{
			get { return entityData.Lectura; }
			
			set
			{
				if (entityData.Lectura == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.Lectura, entityData.Lectura);
				entityData.Lectura = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.Lectura, entityData.Lectura);
				OnPropertyChanged("Lectura");
			}
		}
		


		#endregion Lectura:

		#region EnGarantia
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EnGarantia
		{
			get { return entityData.EnGarantia; }
			
			set
			{
				if (entityData.EnGarantia == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.EnGarantia, entityData.EnGarantia);
				entityData.EnGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.EnGarantia, entityData.EnGarantia);
				OnPropertyChanged("EnGarantia");
			}
		}
		


		#endregion EnGarantia:

		#region PeriodoGarantia
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? PeriodoGarantia
		{
			get { return entityData.PeriodoGarantia; }
			
			set
			{
				if (entityData.PeriodoGarantia == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				entityData.PeriodoGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				OnPropertyChanged("PeriodoGarantia");
			}
		}
		


		#endregion PeriodoGarantia:

		#region DescripcionGarantia
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionGarantia
		{
			get { return entityData.DescripcionGarantia; }
			
			set
			{
				if (entityData.DescripcionGarantia == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				entityData.DescripcionGarantia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				OnPropertyChanged("DescripcionGarantia");
			}
		}
		


		#endregion DescripcionGarantia:

		#region CosteImputado
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? CosteImputado
		{
			get { return entityData.CosteImputado; }
			
			set
			{
				if (entityData.CosteImputado == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.CosteImputado, entityData.CosteImputado);
				entityData.CosteImputado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.CosteImputado, entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}
		


		#endregion CosteImputado:

		#region ImputacionCoste
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ImputacionCoste
		{
			get { return entityData.ImputacionCoste; }
			
			set
			{
				if (entityData.ImputacionCoste == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ImputacionCoste, entityData.ImputacionCoste);
				entityData.ImputacionCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}
		


		#endregion ImputacionCoste:

		#region ObservacionesImputacion
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get { return entityData.ObservacionesImputacion; }
			
			set
			{
				if (entityData.ObservacionesImputacion == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}
		


		#endregion ObservacionesImputacion:

		#region IdLineaOTM
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdLineaOTM
		{
			get { return entityData.IdLineaOTM; }
			
			set
			{
				if (entityData.IdLineaOTM == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdLineaOTM, entityData.IdLineaOTM);
				entityData.IdLineaOTM = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdLineaOTM, entityData.IdLineaOTM);
				OnPropertyChanged("IdLineaOTM");
			}
		}
		


		#endregion IdLineaOTM:

		#region IdArticulo
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			
			set
			{
				if (entityData.IdArticulo == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		


		#endregion IdArticulo:

		#region IdCentroCoste
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdCentroCoste
		{
			get { return entityData.IdCentroCoste; }
			
			set
			{
				if (entityData.IdCentroCoste == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdCentroCoste, entityData.IdCentroCoste);
				entityData.IdCentroCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdCentroCoste, entityData.IdCentroCoste);
				OnPropertyChanged("IdCentroCoste");
			}
		}
		


		#endregion IdCentroCoste:

		#region IdPlan
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdPlan
		{
			get { return entityData.IdPlan; }
			
			set
			{
				if (entityData.IdPlan == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}
		


		#endregion IdPlan:

		#region Pernocta
		/// <summary>
		/// 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Pernocta
		{
			get { return entityData.Pernocta; }
			
			set
			{
				if (entityData.Pernocta == value)
				{
					return;
				}
				
				OnColumnChanging(ParteOTMColumn.Pernocta, entityData.Pernocta);
				entityData.Pernocta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParteOTMColumn.Pernocta, entityData.Pernocta);
				OnPropertyChanged("Pernocta");
			}
		}
		#endregion Pernocta:

		#region IdActivoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdActivo = Activo.IdActivo).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Activo IdActivoSource
		{
			// The related-object properties store straight into the data object. They raise no
			// events and do not change entity state, so setting one alone does not mark the entity
			// as changed.
			get { return entityData.IdActivoSource; }
			set { entityData.IdActivoSource = value; }
		}
		#endregion IdActivoSource
		#region IdArticuloSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdArticulo = Articulos.IdArticulo).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		#endregion IdArticuloSource
		#region IdCargoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdCargo = Cargos.IdCargo).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Cargos IdCargoSource
		{
			get { return entityData.IdCargoSource; }
			set { entityData.IdCargoSource = value; }
		}
		#endregion IdCargoSource
		#region IdCategoriaProfesionalSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdCategoriaProfesional = CategoriasProfesionales.IdCategoriaProfesional).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual CategoriasProfesionales IdCategoriaProfesionalSource
		{
			get { return entityData.IdCategoriaProfesionalSource; }
			set { entityData.IdCategoriaProfesionalSource = value; }
		}
		#endregion IdCategoriaProfesionalSource
		#region IdCentroCosteSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdCentroCoste = CentroCoste.IdCentroCoste).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual CentroCoste IdCentroCosteSource
		{
			get { return entityData.IdCentroCosteSource; }
			set { entityData.IdCentroCosteSource = value; }
		}
		#endregion IdCentroCosteSource
		#region IdCentroTrabajoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdCentroTrabajo = CentroTrabajo.Id).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			get { return entityData.IdCentroTrabajoSource; }
			set { entityData.IdCentroTrabajoSource = value; }
		}
		#endregion IdCentroTrabajoSource
		#region IdDepartamentoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdDepartamento = Departamentos.IdDepartamento).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		#endregion IdDepartamentoSource
		#region IdEmpleadoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdEmpleado = Empleados.IdEmpleado).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		#endregion IdEmpleadoSource
		#region IdSysEmpresaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdSysEmpresa = Empresas.Id).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		#endregion IdSysEmpresaSource
		#region IdSysAlbaranCompraSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdSysAlbaranCompra = AlbaranCompra.Id).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual AlbaranCompra IdSysAlbaranCompraSource
		{
			get { return entityData.IdSysAlbaranCompraSource; }
			set { entityData.IdSysAlbaranCompraSource = value; }
		}
		#endregion IdSysAlbaranCompraSource
		#region IdSysAlbaranVentaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdSysAlbaranVenta = Albaranes.IdAlbaran).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Albaranes IdSysAlbaranVentaSource
		{
			get { return entityData.IdSysAlbaranVentaSource; }
			set { entityData.IdSysAlbaranVentaSource = value; }
		}
		#endregion IdSysAlbaranVentaSource
		#region IdIncidenciaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdIncidencia = Incidencia.IdIncidencia).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Incidencia IdIncidenciaSource
		{
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		#endregion IdIncidenciaSource
		#region IdLineaOTMSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdLineaOTM = LineaOTM.IdLineaOTM).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual LineaOTM IdLineaOTMSource
		{
			get { return entityData.IdLineaOTMSource; }
			set { entityData.IdLineaOTMSource = value; }
		}
		#endregion IdLineaOTMSource
		#region IdMonedaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdMoneda = Monedas.IdMoneda).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		#endregion IdMonedaSource
		#region IdOperacionSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdOperacion = Operacion.IdOperacion).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		#endregion IdOperacionSource
		#region IdNodeSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdNode = OrganizacionActivo.IdOrganizacionActivo).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion IdNodeSource
		#region IdOTMSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdOTM = OTM.IdOTM).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual OTM IdOTMSource
		{
			get { return entityData.IdOTMSource; }
			set { entityData.IdOTMSource = value; }
		}
		#endregion IdOTMSource
		#region IdParametroMantenimientoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdParametroMantenimiento = ParametroMantenimiento.IdParametroMantenimiento).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual ParametroMantenimiento IdParametroMantenimientoSource
		{
			get { return entityData.IdParametroMantenimientoSource; }
			set { entityData.IdParametroMantenimientoSource = value; }
		}
		#endregion IdParametroMantenimientoSource
		#region IdPlanSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdPlan = Plan.IdPlan).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Plan IdPlanSource
		{
			get { return entityData.IdPlanSource; }
			set { entityData.IdPlanSource = value; }
		}
		#endregion IdPlanSource
		#region IdProyectoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdProyecto = Proyecto.IdProyecto).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		#endregion IdProyectoSource
		#region IdTarifaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdTarifa = Tarifa.IdTarifa).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		#endregion IdTarifaSource
		#region IdTipoTareaSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdTipoTarea = TipoTarea.IdTipoTarea).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual TipoTarea IdTipoTareaSource
		{
			get { return entityData.IdTipoTareaSource; }
			set { entityData.IdTipoTareaSource = value; }
		}
		#endregion IdTipoTareaSource
		#region IdTipoTratamientoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdTipoTratamiento = TipoTratamiento.IdTipoTratamiento).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}
		#endregion IdTipoTratamientoSource
		#region IdTurnoSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdTurno = Turno.IdTurno).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Turno IdTurnoSource
		{
			get { return entityData.IdTurnoSource; }
			set { entityData.IdTurnoSource = value; }
		}
		#endregion IdTurnoSource
		#region IdUnidadBaseSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdUnidadBase = Unidades.IdUnidad).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion IdUnidadBaseSource
		#region IdUnidadPrecioSource
		/// <summary>
		///  Holds the foreign key table's data (where ParteOTM.IdUnidadPrecio = Unidades.IdUnidad).
		/// </summary>
		[Browsable(false), Bindable(BindableSupport.No), XmlIgnore]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		#endregion IdUnidadPrecioSource
		#region GastoEmpleadoCollection
		/// <summary>
		///  Holds the GastoEmpleadoCollection for the foreign key column 'IdParteOT' from the database table 'GastoEmpleado'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			// The child collections are reached through the data object. CancelEdit and
			// CancelChanges swap them along with the column values.
			get { return entityData.GastoEmpleadoCollection; }
			set { entityData.GastoEmpleadoCollection = value; }
		}
		#endregion GastoEmpleadoCollection

		#region LineaParteOTMCollection
		/// <summary>
		///  Holds the LineaParteOTMCollection for the foreign key column 'IdParteOT' from the database table 'LineaParteOTM'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
		#endregion LineaParteOTMCollection
		#endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method in the Entity class to add new rules.
		/// You should call the base class's method from this method that you
		/// override.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Each maximum length caps the string a column may hold. A longer value makes the
			// entity invalid, but the setter still stores it.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOTProveedor", "Id OT Proveedor", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tarea", "Tarea", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargo", "Id Cargo", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			// A not-null rule goes with a length rule for three fields: IdUnidadBase, IdMoneda and
			// IdUnidadPrecio. Their data fields default to an empty string rather than null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			// The currency code may be at most 3 characters.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Lectura", "Lectura", 4000));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionGarantia", "Descripcion Garantia", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			// Rules are added in this order, and subscribers to AfterAddValidationRules run last,
			// so they can add rules after these ones. The event is static, so one subscription
			// applies to every ParteOTM instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region TableName
		/// <summary>
		/// The Name of the Database table this class maps to in the configuration element named 'ParteOTM'
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return @"ParteOTM";
			}
		}
		#endregion TableName

		#region AfterAddValidationRules Event
		/// <summary>
		/// An event that is raised after the validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion AfterAddValidationRules Event
		
		#region TableColumns
		/// <summary>
		/// The Columns of the Database table this class maps to in the configuration element named 'ParteOTM'
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each read, so callers may change it without affecting
				// other callers. The column order follows ParteOTMColumn, whose values count 1 to
				// 50 in this same order.
				return new string[]{
						  "IdParteOT", "IdOTM", "FechaInicio", "FechaFin", "IdActivo", "IdOperacion", "CuentaMantenimiento", "ObservacionesParte", "IdProyecto", "ImporteBruto", "IdOTProveedor", "IdIncidencia", "IdNode", "IdSysEmpresa", "IdSysAlbaranCompra", "IdSysAlbaranVenta", "IdTipoTarea", "IdTipoTratamiento", "Tarea", "IdDepartamento", "IdEmpleado", "IdCargo", "IdCategoriaProfesional", "IdCentroTrabajo", "IdTurno", "Recurso", "Unidades", "IdUnidadBase", "UnidadesPendientes", "IdTarifa", "PrecioCoste", "IdMoneda", "ImporteBrutoTrabajo", "IdUnidadPrecio", "ResultadoParte", "LOTFinalizada", "RequiereRevision", "IdParametroMantenimiento", "Lectura", "EnGarantia", "PeriodoGarantia", "DescripcionGarantia", "CosteImputado", "ImputacionCoste", "ObservacionesImputacion", "IdLineaOTM", "IdArticulo", "IdCentroCoste", "IdPlan", "Pernocta"
				};
			}
		}
		#endregion TableColumns

		#region CancelAddNew Event
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when a new row has been added to a table.
		/// </summary>
		/// <remarks>
		/// Based on the AddNewCore implementation of the CollectionBase class.
		/// </remarks>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event
		/// It is called when the user clicks the cancel button when adding a new row with a custom row UI.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence CancelAddNew.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject
				#region BeginEdit()
		/// <summary>
		/// Explicit IEditableObject implementation, used by data-binding grids. The inTxn flag
		/// pairs each BeginEdit with a single EndEdit or CancelEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested BeginEdit calls made
				// while a transaction is open keep the first snapshot, so CancelEdit always rolls
				// back to the state before the outermost edit began.
				backupData = entityData.Clone() as ParteOTMEntityData;
				inTxn = true;
			}
		}
		#endregion
		
		#region CancelEdit()
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped for the snapshot instead of copying fields
				// back. No ColumnChanging, ColumnChanged or PropertyChanged events fire for the
				// reverted values, so bound controls must refresh by other means.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row created by the binding list and then cancelled is removed from its owning
				// list, so an abandoned new row does not stay behind as an empty entity.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						// The row is removed as ParteOTM, the element type of the owning list.
						this.parentCollection.Remove(this as ParteOTM);
					}
				}
			}
		}
		#endregion
		
		#region EndEdit()
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped on commit, so a later CancelEdit with no new BeginEdit
				// has nothing to restore and does nothing.
				backupData = null;
				if (this.IsDirty)
				{	
					// A binding-created row that was edited becomes Added, so it is inserted on
					// save. An existing Unchanged row that was edited becomes Changed, so it is
					// updated on save.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing was edited, so a later CancelEdit
				// no longer removes this row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion

		#region Parent
		/// <summary>
		/// Gets/sets the Parent Object which contains this Data.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<ParteOTM> is stored as null, so only a typed list can
			// receive change notifications or removals from this entity.
			set { this.parentCollection = value as TList<ParteOTM>; }
		}

		/// <summary>
		/// Called when an value in the entityData object has been modified.
		/// </summary>
		private void OnEntityChanged()
		{
			// Raise an Entity Changed event
			if (!this.SuppressEntityEvents)
			{
				// Check the inTxn so we don't raise an event when we 
				// commit/rollback entity data in the event that we are using an object
				// as a data source for data binding.
				if (!inTxn)
				{
	                if (this.parentCollection != null)
					{
						// The owning list is told this item changed, so list-level change tracking
						// and list-changed notifications stay in step with the entity.
						this.parentCollection.EntityChanged(this as ParteOTM);
					}
				}
			}
		}
		#endregion

		#region Copy Members

		/// <summary>
		/// Returns a typed ParteOTM entity which is a deep copy of this ParteOTM object.
		/// Will recursively copies all child associations.
		/// </summary>		
		public virtual ParteOTM Copy()
		{			
			// A null map makes Copy start a new identity map for this copy pass.
			return Copy(null);
		}
	
		/// <summary>
		/// Returns a typed ParteOTM entity which is a deep copy of this ParteOTM object.
		/// Will recursively copies all child associations.
		/// </summary>		
		///  <param name="existingCopies">
		/// A IDictionary of existing copies, so that when an object hierarchy
		/// is copied, an object is not copied more than once. The Keys are the
		/// original objects and the Value is the copied object.
		///  </param>
		protected virtual ParteOTM Copy(IDictionary existingCopies)
		{
			// Callers may pass null. A fresh map is created here, so each top-level copy has its
			// own record of copied objects.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ParteOTM copy = new ParteOTM();
			// The copy is registered before related objects are copied. When a child refers back
			// to this entity, the recursion finds this copy in the map instead of copying again
			// without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Suppress event notifications
			copy.SuppressEntityEvents = true;
			copy.IdParteOT = this.IdParteOT;
			// The original key is carried over so the copy can still be matched to the stored row
			// after its key is changed.
			copy.OriginalIdParteOT = this.OriginalIdParteOT;
			copy.IdOTM = this.IdOTM;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.IdActivo = this.IdActivo;
			copy.IdOperacion = this.IdOperacion;
			copy.CuentaMantenimiento = this.CuentaMantenimiento;
			copy.ObservacionesParte = this.ObservacionesParte;
			copy.IdProyecto = this.IdProyecto;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdOTProveedor = this.IdOTProveedor;
			copy.IdIncidencia = this.IdIncidencia;
			copy.IdNode = this.IdNode;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.IdSysAlbaranCompra = this.IdSysAlbaranCompra;
			copy.IdSysAlbaranVenta = this.IdSysAlbaranVenta;
			copy.IdTipoTarea = this.IdTipoTarea;
			copy.IdTipoTratamiento = this.IdTipoTratamiento;
			copy.Tarea = this.Tarea;
			copy.IdDepartamento = this.IdDepartamento;
			copy.IdEmpleado = this.IdEmpleado;
			copy.IdCargo = this.IdCargo;
			copy.IdCategoriaProfesional = this.IdCategoriaProfesional;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.IdTurno = this.IdTurno;
			copy.Recurso = this.Recurso;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.UnidadesPendientes = this.UnidadesPendientes;
			copy.IdTarifa = this.IdTarifa;
			copy.PrecioCoste = this.PrecioCoste;
			copy.IdMoneda = this.IdMoneda;
			copy.ImporteBrutoTrabajo = this.ImporteBrutoTrabajo;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.ResultadoParte = this.ResultadoParte;
			copy.LOTFinalizada = this.LOTFinalizada;
			copy.RequiereRevision = this.RequiereRevision;
			copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
			copy.Lectura = this.Lectura;
			copy.EnGarantia = this.EnGarantia;
			copy.PeriodoGarantia = this.PeriodoGarantia;
			copy.DescripcionGarantia = this.DescripcionGarantia;
			copy.CosteImputado = this.CosteImputado;
			copy.ImputacionCoste = this.ImputacionCoste;
			copy.ObservacionesImputacion = this.ObservacionesImputacion;
			copy.IdLineaOTM = this.IdLineaOTM;
			copy.IdArticulo = this.IdArticulo;
			copy.IdCentroCoste = this.IdCentroCoste;
			copy.IdPlan = this.IdPlan;
			copy.Pernocta = this.Pernocta;
			// A related object that was already copied in this pass is reused. Shared references
			// in the source then stay shared in the copy, and each object is copied only once.
			if (this.IdActivoSource != null)
			{
				// The entity holds a different instance of IdActivoSource, so copy it here.
				if (existingCopies.Contains(this.IdActivoSource))
					copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo; 
				else
					copy.IdActivoSource = MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
			}
			if (this.IdArticuloSource != null)
			{
				// The entity holds a different instance of IdArticuloSource, so copy it here.
				if (existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos; 
				else
					copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			}
			if (this.IdCargoSource != null)
			{
				// The entity holds a different instance of IdCargoSource, so copy it here.
				if (existingCopies.Contains(this.IdCargoSource))
					copy.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos; 
				else
					copy.IdCargoSource = MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
			}
			if (this.IdCategoriaProfesionalSource != null)
			{
				// The entity holds a different instance of IdCategoriaProfesionalSource, so copy it here.
				if (existingCopies.Contains(this.IdCategoriaProfesionalSource))
					copy.IdCategoriaProfesionalSource = existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales; 
				else
					copy.IdCategoriaProfesionalSource = MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales;
			}
			if (this.IdCentroCosteSource != null)
			{
				// The entity holds a different instance of IdCentroCosteSource, so copy it here.
				if (existingCopies.Contains(this.IdCentroCosteSource))
					copy.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste; 
				else
					copy.IdCentroCosteSource = MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
			}
			if (this.IdCentroTrabajoSource != null)
			{
				// The entity holds a different instance of IdCentroTrabajoSource, so copy it here.
				if (existingCopies.Contains(this.IdCentroTrabajoSource))
					copy.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo; 
				else
					copy.IdCentroTrabajoSource = MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
			}
			if (this.IdDepartamentoSource != null)
			{
				// The entity holds a different instance of IdDepartamentoSource, so copy it here.
				if (existingCopies.Contains(this.IdDepartamentoSource))
					copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos; 
				else
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			}
			if (this.IdEmpleadoSource != null)
			{
				// The entity holds a different instance of IdEmpleadoSource, so copy it here.
				if (existingCopies.Contains(this.IdEmpleadoSource))
					copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; 
				else
					copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			}
			if (this.IdSysEmpresaSource != null)
			{
				// The entity holds a different instance of IdSysEmpresaSource, so copy it here.
				if (existingCopies.Contains(this.IdSysEmpresaSource))
					copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas; 
				else
					copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			}
			if (this.IdSysAlbaranCompraSource != null)
			{
				// The entity holds a different instance of IdSysAlbaranCompraSource, so copy it here.
				if (existingCopies.Contains(this.IdSysAlbaranCompraSource))
					copy.IdSysAlbaranCompraSource = existingCopies[this.IdSysAlbaranCompraSource] as AlbaranCompra; 
				else
					copy.IdSysAlbaranCompraSource = MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;
			}
			if (this.IdSysAlbaranVentaSource != null)
			{
				// The entity holds a different instance of IdSysAlbaranVentaSource, so copy it here.
				if (existingCopies.Contains(this.IdSysAlbaranVentaSource))
					copy.IdSysAlbaranVentaSource = existingCopies[this.IdSysAlbaranVentaSource] as Albaranes; 
				else
					copy.IdSysAlbaranVentaSource = MakeCopyOf(this.IdSysAlbaranVentaSource, existingCopies) as Albaranes;
			}
			if (this.IdIncidenciaSource != null)
			{
				// The entity holds a different instance of IdIncidenciaSource, so copy it here.
				if (existingCopies.Contains(this.IdIncidenciaSource))
					copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia; 
				else
					copy.IdIncidenciaSource = MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
			}
			if (this.IdLineaOTMSource != null)
			{
				// The entity holds a different instance of IdLineaOTMSource, so copy it here.
				if (existingCopies.Contains(this.IdLineaOTMSource))
					copy.IdLineaOTMSource = existingCopies[this.IdLineaOTMSource] as LineaOTM; 
				else
					copy.IdLineaOTMSource = MakeCopyOf(this.IdLineaOTMSource, existingCopies) as LineaOTM;
			}
			if (this.IdMonedaSource != null)
			{
				// The entity holds a different instance of IdMonedaSource, so copy it here.
				if (existingCopies.Contains(this.IdMonedaSource))
					copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas; 
				else
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			}
			if (this.IdOperacionSource != null)
			{
				// The entity holds a different instance of IdOperacionSource, so copy it here.
				if (existingCopies.Contains(this.IdOperacionSource))
					copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion; 
				else
					copy.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			}
			if (this.IdNodeSource != null)
			{
				// The entity holds a different instance of IdNodeSource, so copy it here.
				if (existingCopies.Contains(this.IdNodeSource))
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo; 
				else
					copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			}
			if (this.IdOTMSource != null)
			{
				// The entity holds a different instance of IdOTMSource, so copy it here.
				if (existingCopies.Contains(this.IdOTMSource))
					copy.IdOTMSource = existingCopies[this.IdOTMSource] as OTM; 
				else
					copy.IdOTMSource = MakeCopyOf(this.IdOTMSource, existingCopies) as OTM;
			}
			if (this.IdParametroMantenimientoSource != null)
			{
				// The entity holds a different instance of IdParametroMantenimientoSource, so copy it here.
				if (existingCopies.Contains(this.IdParametroMantenimientoSource))
					copy.IdParametroMantenimientoSource = existingCopies[this.IdParametroMantenimientoSource] as ParametroMantenimiento; 
				else
					copy.IdParametroMantenimientoSource = MakeCopyOf(this.IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
			}
			if (this.IdPlanSource != null)
			{
				// The entity holds a different instance of IdPlanSource, so copy it here.
				if (existingCopies.Contains(this.IdPlanSource))
					copy.IdPlanSource = existingCopies[this.IdPlanSource] as Plan; 
				else
					copy.IdPlanSource = MakeCopyOf(this.IdPlanSource, existingCopies) as Plan;
			}
			if (this.IdProyectoSource != null)
			{
				// The entity holds a different instance of IdProyectoSource, so copy it here.
				if (existingCopies.Contains(this.IdProyectoSource))
					copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto; 
				else
					copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			}
			if (this.IdTarifaSource != null)
			{
				// The entity holds a different instance of IdTarifaSource, so copy it here.
				if (existingCopies.Contains(this.IdTarifaSource))
					copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa; 
				else
					copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			}
			if (this.IdTipoTareaSource != null)
			{
				// The entity holds a different instance of IdTipoTareaSource, so copy it here.
				if (existingCopies.Contains(this.IdTipoTareaSource))
					copy.IdTipoTareaSource = existingCopies[this.IdTipoTareaSource] as TipoTarea; 
				else
					copy.IdTipoTareaSource = MakeCopyOf(this.IdTipoTareaSource, existingCopies) as TipoTarea;
			}
			if (this.IdTipoTratamientoSource != null)
			{
				// The entity holds a different instance of IdTipoTratamientoSource, so copy it here.
				if (existingCopies.Contains(this.IdTipoTratamientoSource))
					copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento; 
				else
					copy.IdTipoTratamientoSource = MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
			}
			if (this.IdTurnoSource != null)
			{
				// The entity holds a different instance of IdTurnoSource, so copy it here.
				if (existingCopies.Contains(this.IdTurnoSource))
					copy.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno; 
				else
					copy.IdTurnoSource = MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;
			}
			if (this.IdUnidadBaseSource != null)
			{
				// The entity holds a different instance of IdUnidadBaseSource, so copy it here.
				if (existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades; 
				else
					copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			}
			if (this.IdUnidadPrecioSource != null)
			{
				// The entity holds a different instance of IdUnidadPrecioSource, so copy it here.
				if (existingCopies.Contains(this.IdUnidadPrecioSource))
					copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades; 
				else
					copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			}
			// Custom fields are copied after the typed columns, through SetPropertyValue by name.
			foreach (DictionaryEntry e in this.CustomFields)
				copy.SetPropertyValue(e.Key.ToString(), e.Value);
			// The child collections are copied through the same map, so children that point back
			// to this entity link to the copy.
			copy.GastoEmpleadoCollection = (Obvobex.Altrix.Model.TList<GastoEmpleado>)MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
			copy.LineaParteOTMCollection = (Obvobex.Altrix.Model.TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			// The state is copied last, because each setter above may have switched Unchanged to
			// Changed. A copy of an Unchanged entity therefore ends up Unchanged as well.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete. A caller gets a copy that
			// reports later changes normally.
			copy.SuppressEntityEvents = false;
			return copy;			
		}
		#endregion

		#region Clone
		/// <summary>
		/// Returns a deep copy of this ParteOTM object.
		/// Will recursively copies all child associations.
		/// </summary>
		public object Clone()
		{
			// Clone and Copy share one path, so copying behaves the same whichever interface the
			// caller uses.
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of this ParteOTM object.
		/// Will recursively copies all child associations.
		/// </summary>
		///	 <param name="existingCopies">
		///		A IDictionary of existing copies, so that when an object hierarchy
		///		is copied, an object is not copied more than once. The Keys are the
		///		original objects and the Value is the copied object.
		///	 </param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion Clone
		
		#region MakeCopyOf
		/// <summary>
		///		Returns a copy of the given object, or a new instance of Objects.ParteOTM if passed a null reference.
		///		Will recursively copy all child associations.
		/// </summary>
		public static object MakeCopyOf(object x)
		{			
			// This overload has no identity map. Every call copies its argument anew, so shared
			// references in a graph come back as separate copies.
			if (x == null)
				return null;
			// This works because every Object.Base class impliments IClonable Interface
			else if (x is System.ICloneable)
				return ((System.ICloneable) x).Clone();
			else  
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		///		Returns a copy of the given object, or a new instance of Objects.ParteOTM if passed a null reference.
		/// </summary>
		/// <param name="existingCopies">A IDictionary of existing copies, so that when an object hierarchy
		/// is copied, an object is not copied more than once. The Keys are the original objects and the Value
		///	 is the copied object..
		/// </param>
		/// <remarks>This works because every Object.Base class impliments IClonable Interface.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried before ICloneable, so objects that support the identity map
			// receive it. Objects with only ICloneable are cloned alone, without that map.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else  
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion MakeCopyOf

		#region DeepCopy
		/// <summary>
		/// Returns a new ParteOTM instance that is a deep copy of the current ParteOTM;
		/// This is like Clone() except that this method is typed to return ParteOTM instead
		/// of an object.
		/// </summary>
		/// <remarks>Calls the Clone() method.</remarks>
		public virtual ParteOTM DeepCopy()
		{
			// A typed entry point. The actual copy is done by EntityHelper.Clone.
			return EntityHelper.Clone<ParteOTM>(this as ParteOTM);
		}
		#endregion

		#region Data Properties

		#region OriginalData Struct
		/// <summary>
		///  Represents the Original Data Properties.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParteOTMEntityData : ICloneable, ICloneableEx
		{			
			#region Variable Declarations
			public long IdParteOT;
			/// <summary>
			/// This field holds the key as it was loaded, kept apart from IdParteOT so a key change
			/// can still find the stored row.
			/// </summary>
			public long OriginalIdParteOT;
			public long? IdOTM = null; 
			/// <summary>
			/// Dates default to DateTime.MinValue, not null, because these columns are not
			/// nullable.
			/// </summary>
			public DateTime FechaInicio = DateTime.MinValue; 
			public DateTime FechaFin = DateTime.MinValue; 
			public int? IdActivo = null; 
			public int? IdOperacion = null; 
			public long? CuentaMantenimiento = null; 
			public string ObservacionesParte = null; 
			public string IdProyecto = null; 
			public decimal ImporteBruto = 0M; 
			public string IdOTProveedor = null; 
			public long? IdIncidencia = null; 
			public int? IdNode = null; 
			public long? IdSysEmpresa = null; 
			public long? IdSysAlbaranCompra = null; 
			public long? IdSysAlbaranVenta = null; 
			public int? IdTipoTarea = null; 
			public int? IdTipoTratamiento = null; 
			public string Tarea = null; 
			public string IdDepartamento = null; 
			public string IdEmpleado = null; 
			public string IdCargo = null; 
			public string IdCategoriaProfesional = null; 
			public int? IdCentroTrabajo = null; 
			public int? IdTurno = null; 
			public string Recurso = null; 
			public decimal Unidades = 0.0M; 
			/// <summary>
			/// These three string fields start empty instead of null, which matches their not-null
			/// validation rules.
			/// </summary>
			public string IdUnidadBase = string.Empty; 
			public decimal UnidadesPendientes = 0.0M; 
			public long? IdTarifa = null; 
			public decimal PrecioCoste = 0M; 
			public string IdMoneda = string.Empty; 
			public decimal ImporteBrutoTrabajo = 0M; 
			public string IdUnidadPrecio = string.Empty; 
			public int ResultadoParte = 0; 
			public bool LOTFinalizada = false; 
			public bool RequiereRevision = false; 
			public int? IdParametroMantenimiento = null; 
			public string Lectura = null; 
			public bool EnGarantia = false; 
			public int? PeriodoGarantia = null; 
			public string DescripcionGarantia = null; 
			public decimal? CosteImputado = null; 
			public bool ImputacionCoste = false; 
			public string ObservacionesImputacion = null; 
			public long? IdLineaOTM = null; 
			public string IdArticulo = null; 
			public int? IdCentroCoste = null; 
			public int? IdPlan = null; 
			public bool Pernocta = false; 
			private Activo _idActivoSource = null; 
			private Articulos _idArticuloSource = null; 
			private Cargos _idCargoSource = null; 
			private CategoriasProfesionales _idCategoriaProfesionalSource = null; 
			private CentroCoste _idCentroCosteSource = null; 
			private CentroTrabajo _idCentroTrabajoSource = null; 
			private Departamentos _idDepartamentoSource = null; 
			private Empleados _idEmpleadoSource = null; 
			private Empresas _idSysEmpresaSource = null; 
			private AlbaranCompra _idSysAlbaranCompraSource = null; 
			private Albaranes _idSysAlbaranVentaSource = null; 
			private Incidencia _idIncidenciaSource = null; 
			private LineaOTM _idLineaOTMSource = null; 
			private Monedas _idMonedaSource = null; 
			private Operacion _idOperacionSource = null; 
			private OrganizacionActivo _idNodeSource = null; 
			private OTM _idOTMSource = null; 
			private ParametroMantenimiento _idParametroMantenimientoSource = null; 
			private Plan _idPlanSource = null; 
			private Proyecto _idProyectoSource = null; 
			private Tarifa _idTarifaSource = null; 
			private TipoTarea _idTipoTareaSource = null; 
			private TipoTratamiento _idTipoTratamientoSource = null; 
			private Turno _idTurnoSource = null; 
			private Unidades _idUnidadBaseSource = null; 
			private Unidades _idUnidadPrecioSource = null; 
			#endregion
			
			#region Children Members
			private TList<GastoEmpleado> _gastoEmpleadoIdParteOT;
			private TList<LineaParteOTM> _lineaParteOTMIdParteOT;
			#endregion

		
			#region Object Members & Properties

			#region IdActivoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdActivo = Activo.IdActivo).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Activo IdActivoSource
			{
				get { return _idActivoSource; }
				set { _idActivoSource = value; }
			}
			#endregion

			#region IdArticuloSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdArticulo = Articulos.IdArticulo).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			#endregion

			#region IdCargoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdCargo = Cargos.IdCargo).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Cargos IdCargoSource
			{
				get { return _idCargoSource; }
				set { _idCargoSource = value; }
			}
			#endregion

			#region IdCategoriaProfesionalSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdCategoriaProfesional = CategoriasProfesionales.IdCategoriaProfesional).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual CategoriasProfesionales IdCategoriaProfesionalSource
			{
				get { return _idCategoriaProfesionalSource; }
				set { _idCategoriaProfesionalSource = value; }
			}
			#endregion

			#region IdCentroCosteSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdCentroCoste = CentroCoste.IdCentroCoste).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual CentroCoste IdCentroCosteSource
			{
				get { return _idCentroCosteSource; }
				set { _idCentroCosteSource = value; }
			}
			#endregion

			#region IdCentroTrabajoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdCentroTrabajo = CentroTrabajo.Id).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set { _idCentroTrabajoSource = value; }
			}
			#endregion

			#region IdDepartamentoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdDepartamento = Departamentos.IdDepartamento).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}
			#endregion

			#region IdEmpleadoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdEmpleado = Empleados.IdEmpleado).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}
			#endregion

			#region IdSysEmpresaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdSysEmpresa = Empresas.Id).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}
			#endregion

			#region IdSysAlbaranCompraSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdSysAlbaranCompra = AlbaranCompra.Id).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual AlbaranCompra IdSysAlbaranCompraSource
			{
				get { return _idSysAlbaranCompraSource; }
				set { _idSysAlbaranCompraSource = value; }
			}
			#endregion

			#region IdSysAlbaranVentaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdSysAlbaranVenta = Albaranes.IdAlbaran).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Albaranes IdSysAlbaranVentaSource
			{
				get { return _idSysAlbaranVentaSource; }
				set { _idSysAlbaranVentaSource = value; }
			}
			#endregion

			#region IdIncidenciaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdIncidencia = Incidencia.IdIncidencia).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Incidencia IdIncidenciaSource
			{
				get { return _idIncidenciaSource; }
				set { _idIncidenciaSource = value; }
			}
			#endregion

			#region IdLineaOTMSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdLineaOTM = LineaOTM.IdLineaOTM).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual LineaOTM IdLineaOTMSource
			{
				get { return _idLineaOTMSource; }
				set { _idLineaOTMSource = value; }
			}
			#endregion

			#region IdMonedaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdMoneda = Monedas.IdMoneda).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			#endregion

			#region IdOperacionSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdOperacion = Operacion.IdOperacion).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Operacion IdOperacionSource
			{
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			#endregion

			#region IdNodeSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdNode = OrganizacionActivo.IdOrganizacionActivo).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			#endregion

			#region IdOTMSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdOTM = OTM.IdOTM).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual OTM IdOTMSource
			{
				get { return _idOTMSource; }
				set { _idOTMSource = value; }
			}
			#endregion

			#region IdParametroMantenimientoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdParametroMantenimiento = ParametroMantenimiento.IdParametroMantenimiento).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual ParametroMantenimiento IdParametroMantenimientoSource
			{
				get { return _idParametroMantenimientoSource; }
				set { _idParametroMantenimientoSource = value; }
			}
			#endregion

			#region IdPlanSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdPlan = Plan.IdPlan).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Plan IdPlanSource
			{
				get { return _idPlanSource; }
				set { _idPlanSource = value; }
			}
			#endregion

			#region IdProyectoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdProyecto = Proyecto.IdProyecto).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Proyecto IdProyectoSource
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}
			#endregion

			#region IdTarifaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdTarifa = Tarifa.IdTarifa).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			#endregion

			#region IdTipoTareaSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdTipoTarea = TipoTarea.IdTipoTarea).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual TipoTarea IdTipoTareaSource
			{
				get { return _idTipoTareaSource; }
				set { _idTipoTareaSource = value; }
			}
			#endregion

			#region IdTipoTratamientoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdTipoTratamiento = TipoTratamiento.IdTipoTratamiento).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual TipoTratamiento IdTipoTratamientoSource
			{
				get { return _idTipoTratamientoSource; }
				set { _idTipoTratamientoSource = value; }
			}
			#endregion

			#region IdTurnoSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdTurno = Turno.IdTurno).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Turno IdTurnoSource
			{
				get { return _idTurnoSource; }
				set { _idTurnoSource = value; }
			}
			#endregion

			#region IdUnidadBaseSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdUnidadBase = Unidades.IdUnidad).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#endregion

			#region IdUnidadPrecioSource
			/// <summary>
			///  Holds the foreign key table's data (where ParteOTM.IdUnidadPrecio = Unidades.IdUnidad).
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}
			#endregion
			
			#region Children Properties
			#region GastoEmpleadoCollection
			/// <summary>
			///  Holds the GastoEmpleadoCollection for the foreign key column 'IdParteOT' from the database table 'GastoEmpleado'.
			/// </summary>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					// The collection is created on first read, so callers never get null from the
					// getter. A setter may still store null, and the next read then replaces it
					// with an empty list.
					if (_gastoEmpleadoIdParteOT == null)
					{
						_gastoEmpleadoIdParteOT = new Obvobex.Altrix.Model.TList<GastoEmpleado>();
					}
					return _gastoEmpleadoIdParteOT;
				}
				set
				{
					_gastoEmpleadoIdParteOT = value;
				}
			}
			#endregion
		
			#region LineaParteOTMCollection
			/// <summary>
			///  Holds the LineaParteOTMCollection for the foreign key column 'IdParteOT' from the database table 'LineaParteOTM'.
			/// </summary>
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdParteOT == null)
					{
						_lineaParteOTMIdParteOT = new Obvobex.Altrix.Model.TList<LineaParteOTM>();
					}
					return _lineaParteOTMIdParteOT;
				}
				set
				{
					_lineaParteOTMIdParteOT = value;
				}
			}
			#endregion
				
			#endregion
			
			#endregion
			#region ICloneable members

			/// <summary>
			/// This is the snapshot used by BeginEdit, CancelChanges and AcceptChanges. Related
			/// objects are copied without an identity map, so an object referenced twice becomes
			/// two separate copies here.
			/// </summary>
			public object Clone()
			{
				ParteOTMEntityData _tmp = new ParteOTMEntityData();
				_tmp.IdParteOT = IdParteOT;
				_tmp.OriginalIdParteOT = OriginalIdParteOT;
				_tmp.IdOTM = IdOTM;
				_tmp.FechaInicio = FechaInicio;
				_tmp.FechaFin = FechaFin;
				_tmp.IdActivo = IdActivo;
				_tmp.IdOperacion = IdOperacion;
				_tmp.CuentaMantenimiento = CuentaMantenimiento;
				_tmp.ObservacionesParte = ObservacionesParte;
				_tmp.IdProyecto = IdProyecto;
				_tmp.ImporteBruto = ImporteBruto;
				_tmp.IdOTProveedor = IdOTProveedor;
				_tmp.IdIncidencia = IdIncidencia;
				_tmp.IdNode = IdNode;
				_tmp.IdSysEmpresa = IdSysEmpresa;
				_tmp.IdSysAlbaranCompra = IdSysAlbaranCompra;
				_tmp.IdSysAlbaranVenta = IdSysAlbaranVenta;
				_tmp.IdTipoTarea = IdTipoTarea;
				_tmp.IdTipoTratamiento = IdTipoTratamiento;
				_tmp.Tarea = Tarea;
				_tmp.IdDepartamento = IdDepartamento;
				_tmp.IdEmpleado = IdEmpleado;
				_tmp.IdCargo = IdCargo;
				_tmp.IdCategoriaProfesional = IdCategoriaProfesional;
				_tmp.IdCentroTrabajo = IdCentroTrabajo;
				_tmp.IdTurno = IdTurno;
				_tmp.Recurso = Recurso;
				_tmp.Unidades = Unidades;
				_tmp.IdUnidadBase = IdUnidadBase;
				_tmp.UnidadesPendientes = UnidadesPendientes;
				_tmp.IdTarifa = IdTarifa;
				_tmp.PrecioCoste = PrecioCoste;
				_tmp.IdMoneda = IdMoneda;
				_tmp.ImporteBrutoTrabajo = ImporteBrutoTrabajo;
				_tmp.IdUnidadPrecio = IdUnidadPrecio;
				_tmp.ResultadoParte = ResultadoParte;
				_tmp.LOTFinalizada = LOTFinalizada;
				_tmp.RequiereRevision = RequiereRevision;
				_tmp.IdParametroMantenimiento = IdParametroMantenimiento;
				_tmp.Lectura = Lectura;
				_tmp.EnGarantia = EnGarantia;
				_tmp.PeriodoGarantia = PeriodoGarantia;
				_tmp.DescripcionGarantia = DescripcionGarantia;
				_tmp.CosteImputado = CosteImputado;
				_tmp.ImputacionCoste = ImputacionCoste;
				_tmp.ObservacionesImputacion = ObservacionesImputacion;
				_tmp.IdLineaOTM = IdLineaOTM;
				_tmp.IdArticulo = IdArticulo;
				_tmp.IdCentroCoste = IdCentroCoste;
				_tmp.IdPlan = IdPlan;
				_tmp.Pernocta = Pernocta;
				if (this.IdActivoSource != null) _tmp.IdActivoSource = ParteOTMBase.MakeCopyOf(this.IdActivoSource) as Activo; 
				if (this.IdArticuloSource != null) _tmp.IdArticuloSource = ParteOTMBase.MakeCopyOf(this.IdArticuloSource) as Articulos; 
				if (this.IdCargoSource != null) _tmp.IdCargoSource = ParteOTMBase.MakeCopyOf(this.IdCargoSource) as Cargos; 
				if (this.IdCategoriaProfesionalSource != null) _tmp.IdCategoriaProfesionalSource = ParteOTMBase.MakeCopyOf(this.IdCategoriaProfesionalSource) as CategoriasProfesionales; 
				if (this.IdCentroCosteSource != null) _tmp.IdCentroCosteSource = ParteOTMBase.MakeCopyOf(this.IdCentroCosteSource) as CentroCoste; 
				if (this.IdCentroTrabajoSource != null) _tmp.IdCentroTrabajoSource = ParteOTMBase.MakeCopyOf(this.IdCentroTrabajoSource) as CentroTrabajo; 
				if (this.IdDepartamentoSource != null) _tmp.IdDepartamentoSource = ParteOTMBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos; 
				if (this.IdEmpleadoSource != null) _tmp.IdEmpleadoSource = ParteOTMBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados; 
				if (this.IdSysEmpresaSource != null) _tmp.IdSysEmpresaSource = ParteOTMBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas; 
				if (this.IdSysAlbaranCompraSource != null) _tmp.IdSysAlbaranCompraSource = ParteOTMBase.MakeCopyOf(this.IdSysAlbaranCompraSource) as AlbaranCompra; 
				if (this.IdSysAlbaranVentaSource != null) _tmp.IdSysAlbaranVentaSource = ParteOTMBase.MakeCopyOf(this.IdSysAlbaranVentaSource) as Albaranes; 
				if (this.IdIncidenciaSource != null) _tmp.IdIncidenciaSource = ParteOTMBase.MakeCopyOf(this.IdIncidenciaSource) as Incidencia; 
				if (this.IdLineaOTMSource != null) _tmp.IdLineaOTMSource = ParteOTMBase.MakeCopyOf(this.IdLineaOTMSource) as LineaOTM; 
				if (this.IdMonedaSource != null) _tmp.IdMonedaSource = ParteOTMBase.MakeCopyOf(this.IdMonedaSource) as Monedas; 
				if (this.IdOperacionSource != null) _tmp.IdOperacionSource = ParteOTMBase.MakeCopyOf(this.IdOperacionSource) as Operacion; 
				if (this.IdNodeSource != null) _tmp.IdNodeSource = ParteOTMBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo; 
				if (this.IdOTMSource != null) _tmp.IdOTMSource = ParteOTMBase.MakeCopyOf(this.IdOTMSource) as OTM; 
				if (this.IdParametroMantenimientoSource != null) _tmp.IdParametroMantenimientoSource = ParteOTMBase.MakeCopyOf(this.IdParametroMantenimientoSource) as ParametroMantenimiento; 
				if (this.IdPlanSource != null) _tmp.IdPlanSource = ParteOTMBase.MakeCopyOf(this.IdPlanSource) as Plan; 
				if (this.IdProyectoSource != null) _tmp.IdProyectoSource = ParteOTMBase.MakeCopyOf(this.IdProyectoSource) as Proyecto; 
				if (this.IdTarifaSource != null) _tmp.IdTarifaSource = ParteOTMBase.MakeCopyOf(this.IdTarifaSource) as Tarifa; 
				if (this.IdTipoTareaSource != null) _tmp.IdTipoTareaSource = ParteOTMBase.MakeCopyOf(this.IdTipoTareaSource) as TipoTarea; 
				if (this.IdTipoTratamientoSource != null) _tmp.IdTipoTratamientoSource = ParteOTMBase.MakeCopyOf(this.IdTipoTratamientoSource) as TipoTratamiento; 
				if (this.IdTurnoSource != null) _tmp.IdTurnoSource = ParteOTMBase.MakeCopyOf(this.IdTurnoSource) as Turno; 
				if (this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = ParteOTMBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades; 
				if (this.IdUnidadPrecioSource != null) _tmp.IdUnidadPrecioSource = ParteOTMBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades; 
				// The backing field is checked, not the property, because the property getter
				// would create an empty list. A collection that was never loaded stays null in the
				// snapshot.
				if (this._gastoEmpleadoIdParteOT != null) _tmp.GastoEmpleadoCollection = (Obvobex.Altrix.Model.TList<GastoEmpleado>)ParteOTMBase.MakeCopyOf(this.GastoEmpleadoCollection);
				if (this._lineaParteOTMIdParteOT != null) _tmp.LineaParteOTMCollection = (Obvobex.Altrix.Model.TList<LineaParteOTM>)ParteOTMBase.MakeCopyOf(this.LineaParteOTMCollection);
				// The snapshot keeps the entity state. Restoring it on CancelEdit also restores
				// whether the entity was Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced so this overload can be called directly without one.
				if (existingCopies == null) existingCopies = new Hashtable();
				ParteOTMEntityData _tmp = new ParteOTMEntityData();
				_tmp.IdParteOT = IdParteOT;
				_tmp.OriginalIdParteOT = OriginalIdParteOT;
				_tmp.IdOTM = IdOTM;
				_tmp.FechaInicio = FechaInicio;
				_tmp.FechaFin = FechaFin;
				_tmp.IdActivo = IdActivo;
				_tmp.IdOperacion = IdOperacion;
				_tmp.CuentaMantenimiento = CuentaMantenimiento;
				_tmp.ObservacionesParte = ObservacionesParte;
				_tmp.IdProyecto = IdProyecto;
				_tmp.ImporteBruto = ImporteBruto;
				_tmp.IdOTProveedor = IdOTProveedor;
				_tmp.IdIncidencia = IdIncidencia;
				_tmp.IdNode = IdNode;
				_tmp.IdSysEmpresa = IdSysEmpresa;
				_tmp.IdSysAlbaranCompra = IdSysAlbaranCompra;
				_tmp.IdSysAlbaranVenta = IdSysAlbaranVenta;
				_tmp.IdTipoTarea = IdTipoTarea;
				_tmp.IdTipoTratamiento = IdTipoTratamiento;
				_tmp.Tarea = Tarea;
				_tmp.IdDepartamento = IdDepartamento;
				_tmp.IdEmpleado = IdEmpleado;
				_tmp.IdCargo = IdCargo;
				_tmp.IdCategoriaProfesional = IdCategoriaProfesional;
				_tmp.IdCentroTrabajo = IdCentroTrabajo;
				_tmp.IdTurno = IdTurno;
				_tmp.Recurso = Recurso;
				_tmp.Unidades = Unidades;
				_tmp.IdUnidadBase = IdUnidadBase;
				_tmp.UnidadesPendientes = UnidadesPendientes;
				_tmp.IdTarifa = IdTarifa;
				_tmp.PrecioCoste = PrecioCoste;
				_tmp.IdMoneda = IdMoneda;
				_tmp.ImporteBrutoTrabajo = ImporteBrutoTrabajo;
				_tmp.IdUnidadPrecio = IdUnidadPrecio;
				_tmp.ResultadoParte = ResultadoParte;
				_tmp.LOTFinalizada = LOTFinalizada;
				_tmp.RequiereRevision = RequiereRevision;
				_tmp.IdParametroMantenimiento = IdParametroMantenimiento;
				_tmp.Lectura = Lectura;
				_tmp.EnGarantia = EnGarantia;
				_tmp.PeriodoGarantia = PeriodoGarantia;
				_tmp.DescripcionGarantia = DescripcionGarantia;
				_tmp.CosteImputado = CosteImputado;
				_tmp.ImputacionCoste = ImputacionCoste;
				_tmp.ObservacionesImputacion = ObservacionesImputacion;
				_tmp.IdLineaOTM = IdLineaOTM;
				_tmp.IdArticulo = IdArticulo;
				_tmp.IdCentroCoste = IdCentroCoste;
				_tmp.IdPlan = IdPlan;
				_tmp.Pernocta = Pernocta;
				if (this.IdActivoSource != null)
				{
					// The entity holds a different instance of IdActivoSource, so copy it here.
					if (existingCopies.Contains(this.IdActivoSource))
						_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo; 
					else
						_tmp.IdActivoSource = ParteOTMBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
				}
				if (this.IdArticuloSource != null)
				{
					// The entity holds a different instance of IdArticuloSource, so copy it here.
					if (existingCopies.Contains(this.IdArticuloSource))
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos; 
					else
						_tmp.IdArticuloSource = ParteOTMBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
				if (this.IdCargoSource != null)
				{
					// The entity holds a different instance of IdCargoSource, so copy it here.
					if (existingCopies.Contains(this.IdCargoSource))
						_tmp.IdCargoSource = existingCopies[this.IdCargoSource] as Cargos; 
					else
						_tmp.IdCargoSource = ParteOTMBase.MakeCopyOf(this.IdCargoSource, existingCopies) as Cargos;
				}
				if (this.IdCategoriaProfesionalSource != null)
				{
					// The entity holds a different instance of IdCategoriaProfesionalSource, so copy it here.
					if (existingCopies.Contains(this.IdCategoriaProfesionalSource))
						_tmp.IdCategoriaProfesionalSource = existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales; 
					else
						_tmp.IdCategoriaProfesionalSource = ParteOTMBase.MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales;
				}
				if (this.IdCentroCosteSource != null)
				{
					// The entity holds a different instance of IdCentroCosteSource, so copy it here.
					if (existingCopies.Contains(this.IdCentroCosteSource))
						_tmp.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste; 
					else
						_tmp.IdCentroCosteSource = ParteOTMBase.MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
				}
				if (this.IdCentroTrabajoSource != null)
				{
					// The entity holds a different instance of IdCentroTrabajoSource, so copy it here.
					if (existingCopies.Contains(this.IdCentroTrabajoSource))
						_tmp.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo; 
					else
						_tmp.IdCentroTrabajoSource = ParteOTMBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;
				}
				if (this.IdDepartamentoSource != null)
				{
					// The entity holds a different instance of IdDepartamentoSource, so copy it here.
					if (existingCopies.Contains(this.IdDepartamentoSource))
						_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos; 
					else
						_tmp.IdDepartamentoSource = ParteOTMBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				}
				if (this.IdEmpleadoSource != null)
				{
					// The entity holds a different instance of IdEmpleadoSource, so copy it here.
					if (existingCopies.Contains(this.IdEmpleadoSource))
						_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; 
					else
						_tmp.IdEmpleadoSource = ParteOTMBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}
				if (this.IdSysEmpresaSource != null)
				{
					// The entity holds a different instance of IdSysEmpresaSource, so copy it here.
					if (existingCopies.Contains(this.IdSysEmpresaSource))
						_tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas; 
					else
						_tmp.IdSysEmpresaSource = ParteOTMBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				}
				if (this.IdSysAlbaranCompraSource != null)
				{
					// The entity holds a different instance of IdSysAlbaranCompraSource, so copy it here.
					if (existingCopies.Contains(this.IdSysAlbaranCompraSource))
						_tmp.IdSysAlbaranCompraSource = existingCopies[this.IdSysAlbaranCompraSource] as AlbaranCompra; 
					else
						_tmp.IdSysAlbaranCompraSource = ParteOTMBase.MakeCopyOf(this.IdSysAlbaranCompraSource, existingCopies) as AlbaranCompra;
				}
				if (this.IdSysAlbaranVentaSource != null)
				{
					// The entity holds a different instance of IdSysAlbaranVentaSource, so copy it here.
					if (existingCopies.Contains(this.IdSysAlbaranVentaSource))
						_tmp.IdSysAlbaranVentaSource = existingCopies[this.IdSysAlbaranVentaSource] as Albaranes; 
					else
						_tmp.IdSysAlbaranVentaSource = ParteOTMBase.MakeCopyOf(this.IdSysAlbaranVentaSource, existingCopies) as Albaranes;
				}
				if (this.IdIncidenciaSource != null)
				{
					// The entity holds a different instance of IdIncidenciaSource, so copy it here.
					if (existingCopies.Contains(this.IdIncidenciaSource))
						_tmp.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource] as Incidencia; 
					else
						_tmp.IdIncidenciaSource = ParteOTMBase.MakeCopyOf(this.IdIncidenciaSource, existingCopies) as Incidencia;
				}
				if (this.IdLineaOTMSource != null)
				{
					// The entity holds a different instance of IdLineaOTMSource, so copy it here.
					if (existingCopies.Contains(this.IdLineaOTMSource))
						_tmp.IdLineaOTMSource = existingCopies[this.IdLineaOTMSource] as LineaOTM; 
					else
						_tmp.IdLineaOTMSource = ParteOTMBase.MakeCopyOf(this.IdLineaOTMSource, existingCopies) as LineaOTM;
				}
				if (this.IdMonedaSource != null)
				{
					// The entity holds a different instance of IdMonedaSource, so copy it here.
					if (existingCopies.Contains(this.IdMonedaSource))
						_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas; 
					else
						_tmp.IdMonedaSource = ParteOTMBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				}
				if (this.IdOperacionSource != null)
				{
					// The entity holds a different instance of IdOperacionSource, so copy it here.
					if (existingCopies.Contains(this.IdOperacionSource))
						_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion; 
					else
						_tmp.IdOperacionSource = ParteOTMBase.MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				}
				if (this.IdNodeSource != null)
				{
					// The entity holds a different instance of IdNodeSource, so copy it here.
					if (existingCopies.Contains(this.IdNodeSource))
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo; 
					else
						_tmp.IdNodeSource = ParteOTMBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
				if (this.IdOTMSource != null)
				{
					// The entity holds a different instance of IdOTMSource, so copy it here.
					if (existingCopies.Contains(this.IdOTMSource))
						_tmp.IdOTMSource = existingCopies[this.IdOTMSource] as OTM; 
					else
						_tmp.IdOTMSource = ParteOTMBase.MakeCopyOf(this.IdOTMSource, existingCopies) as OTM;
				}
				if (this.IdParametroMantenimientoSource != null)
				{
					// The entity holds a different instance of IdParametroMantenimientoSource, so copy it here.
					if (existingCopies.Contains(this.IdParametroMantenimientoSource))
						_tmp.IdParametroMantenimientoSource = existingCopies[this.IdParametroMantenimientoSource] as ParametroMantenimiento; 
					else
						_tmp.IdParametroMantenimientoSource = ParteOTMBase.MakeCopyOf(this.IdParametroMantenimientoSource, existingCopies) as ParametroMantenimiento;
				}
				if (this.IdPlanSource != null)
				{
					// The entity holds a different instance of IdPlanSource, so copy it here.
					if (existingCopies.Contains(this.IdPlanSource))
						_tmp.IdPlanSource = existingCopies[this.IdPlanSource] as Plan; 
					else
						_tmp.IdPlanSource = ParteOTMBase.MakeCopyOf(this.IdPlanSource, existingCopies) as Plan;
				}
				if (this.IdProyectoSource != null)
				{
					// The entity holds a different instance of IdProyectoSource, so copy it here.
					if (existingCopies.Contains(this.IdProyectoSource))
						_tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto; 
					else
						_tmp.IdProyectoSource = ParteOTMBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				}
				if (this.IdTarifaSource != null)
				{
					// The entity holds a different instance of IdTarifaSource, so copy it here.
					if (existingCopies.Contains(this.IdTarifaSource))
						_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa; 
					else
						_tmp.IdTarifaSource = ParteOTMBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				}
				if (this.IdTipoTareaSource != null)
				{
					// The entity holds a different instance of IdTipoTareaSource, so copy it here.
					if (existingCopies.Contains(this.IdTipoTareaSource))
						_tmp.IdTipoTareaSource = existingCopies[this.IdTipoTareaSource] as TipoTarea; 
					else
						_tmp.IdTipoTareaSource = ParteOTMBase.MakeCopyOf(this.IdTipoTareaSource, existingCopies) as TipoTarea;
				}
				if (this.IdTipoTratamientoSource != null)
				{
					// The entity holds a different instance of IdTipoTratamientoSource, so copy it here.
					if (existingCopies.Contains(this.IdTipoTratamientoSource))
						_tmp.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento; 
					else
						_tmp.IdTipoTratamientoSource = ParteOTMBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
				}
				if (this.IdTurnoSource != null)
				{
					// The entity holds a different instance of IdTurnoSource, so copy it here.
					if (existingCopies.Contains(this.IdTurnoSource))
						_tmp.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno; 
					else
						_tmp.IdTurnoSource = ParteOTMBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;
				}
				if (this.IdUnidadBaseSource != null)
				{
					// The entity holds a different instance of IdUnidadBaseSource, so copy it here.
					if (existingCopies.Contains(this.IdUnidadBaseSource))
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades; 
					else
						_tmp.IdUnidadBaseSource = ParteOTMBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
				if (this.IdUnidadPrecioSource != null)
				{
					// The entity holds a different instance of IdUnidadPrecioSource, so copy it here.
					if (existingCopies.Contains(this.IdUnidadPrecioSource))
						_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades; 
					else
						_tmp.IdUnidadPrecioSource = ParteOTMBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
				}
				// Unlike the other Clone, this reads the properties. A collection that was never
				// loaded is created empty here and then copied, so the copy always holds a list.
				_tmp.GastoEmpleadoCollection = (Obvobex.Altrix.Model.TList<GastoEmpleado>)ParteOTMBase.MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
				_tmp.LineaParteOTMCollection = (Obvobex.Altrix.Model.TList<LineaParteOTM>)ParteOTMBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion			
		
			#region IEntityPersistent Members

			/// <summary>
			/// A fresh data object starts as Added. A newly built entity counts as an insert until
			/// loading code or AcceptChanges changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}				
			#endregion
		}
		#endregion
	
		#region OriginalData Property

		/// <summary>
		/// Original Data that represents the original property 
		/// values when this instance of ParteOTM was last loaded or updated.
		/// </summary>			
		[Browsable(false)]
		public ParteOTMEntityData OriginalData
		{
			// This is null until AcceptChanges runs. IsPropertyChanged and HasDataChanged compare
			// against this object.
			get	{ return _originalData; }
		}	
		#endregion OriginalData Property
		#endregion

		#region IsInternal Property
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#endregion IsInternal Property

		#region Data Methods
		/// <summary>
		/// CancelChanges() - essentially rejects the changes
		/// by reverting all property values back to their original values
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding transaction is rolled back first. A later EndEdit then finds no
			// open edit and cannot reapply the edited values over the restored ones.
			IEditableObject iEdit = this;
			iEdit.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone of the saved original is used, not the object itself. Later edits would
				// otherwise change the baseline that IsPropertyChanged compares against.
				this.entityData = _originalData.Clone() as ParteOTMEntityData;
			}
			else
			{
				// With no original stored, everything is reset to field defaults, and the state
				// returns to Added.
				this.entityData = new ParteOTMEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Resets the OriginalData to the new values after an update.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class runs first. The baseline is taken afterwards, so it records the data
			// as it stands once the base has finished.
			base.AcceptChanges();
			this._originalData = null;
			// A clone keeps the baseline separate from the live data. Later setters do not move
			// the baseline, and IsPropertyChanged keeps working against it.
			this._originalData = this.entityData.Clone() as ParteOTMEntityData;
		}		
		#endregion Data Methods

		#region Changed Property Methods
		/// <summary>
		/// Determine if this property on this entity has been modified since the time it was
		/// last loaded or since the last update.
		/// </summary>
		/// <param name="column">A ParteOTMColumn field.</param>
		/// <returns>
		///		<c>true</c> if the property has changes; otherwise <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ParteOTMColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{
				case ParteOTMColumn.IdParteOT:
					// Comparisons use the != operator. Strings compare by value, and for nullable
					// fields null equals null while null differs from any value.
					return this.entityData.IdParteOT != this._originalData.IdParteOT;
				case ParteOTMColumn.IdOTM:
					return this.entityData.IdOTM != this._originalData.IdOTM;
				case ParteOTMColumn.FechaInicio:
					return this.entityData.FechaInicio != this._originalData.FechaInicio;
				case ParteOTMColumn.FechaFin:
					return this.entityData.FechaFin != this._originalData.FechaFin;
				case ParteOTMColumn.IdActivo:
					return this.entityData.IdActivo != this._originalData.IdActivo;
				case ParteOTMColumn.IdOperacion:
					return this.entityData.IdOperacion != this._originalData.IdOperacion;
				case ParteOTMColumn.CuentaMantenimiento:
					return this.entityData.CuentaMantenimiento != this._originalData.CuentaMantenimiento;
				case ParteOTMColumn.ObservacionesParte:
					return this.entityData.ObservacionesParte != this._originalData.ObservacionesParte;
				case ParteOTMColumn.IdProyecto:
					return this.entityData.IdProyecto != this._originalData.IdProyecto;
				case ParteOTMColumn.ImporteBruto:
					return this.entityData.ImporteBruto != this._originalData.ImporteBruto;
				case ParteOTMColumn.IdOTProveedor:
					return this.entityData.IdOTProveedor != this._originalData.IdOTProveedor;
				case ParteOTMColumn.IdIncidencia:
					return this.entityData.IdIncidencia != this._originalData.IdIncidencia;
				case ParteOTMColumn.IdNode:
					return this.entityData.IdNode != this._originalData.IdNode;
				case ParteOTMColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
				case ParteOTMColumn.IdSysAlbaranCompra:
					return this.entityData.IdSysAlbaranCompra != this._originalData.IdSysAlbaranCompra;
				case ParteOTMColumn.IdSysAlbaranVenta:
					return this.entityData.IdSysAlbaranVenta != this._originalData.IdSysAlbaranVenta;
				case ParteOTMColumn.IdTipoTarea:
					return this.entityData.IdTipoTarea != this._originalData.IdTipoTarea;
				case ParteOTMColumn.IdTipoTratamiento:
					return this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;
				case ParteOTMColumn.Tarea:
					return this.entityData.Tarea != this._originalData.Tarea;
				case ParteOTMColumn.IdDepartamento:
					return this.entityData.IdDepartamento != this._originalData.IdDepartamento;
				case ParteOTMColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case ParteOTMColumn.IdCargo:
					return this.entityData.IdCargo != this._originalData.IdCargo;
				case ParteOTMColumn.IdCategoriaProfesional:
					return this.entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional;
				case ParteOTMColumn.IdCentroTrabajo:
					return this.entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo;
				case ParteOTMColumn.IdTurno:
					return this.entityData.IdTurno != this._originalData.IdTurno;
				case ParteOTMColumn.Recurso:
					return this.entityData.Recurso != this._originalData.Recurso;
				case ParteOTMColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case ParteOTMColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case ParteOTMColumn.UnidadesPendientes:
					return this.entityData.UnidadesPendientes != this._originalData.UnidadesPendientes;
				case ParteOTMColumn.IdTarifa:
					return this.entityData.IdTarifa != this._originalData.IdTarifa;
				case ParteOTMColumn.PrecioCoste:
					return this.entityData.PrecioCoste != this._originalData.PrecioCoste;
				case ParteOTMColumn.IdMoneda:
					return this.entityData.IdMoneda != this._originalData.IdMoneda;
				case ParteOTMColumn.ImporteBrutoTrabajo:
					return this.entityData.ImporteBrutoTrabajo != this._originalData.ImporteBrutoTrabajo;
				case ParteOTMColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				case ParteOTMColumn.ResultadoParte:
					return this.entityData.ResultadoParte != this._originalData.ResultadoParte;
				case ParteOTMColumn.LOTFinalizada:
					return this.entityData.LOTFinalizada != this._originalData.LOTFinalizada;
				case ParteOTMColumn.RequiereRevision:
					return this.entityData.RequiereRevision != this._originalData.RequiereRevision;
				case ParteOTMColumn.IdParametroMantenimiento:
					return this.entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento;
				case ParteOTMColumn.Lectura:
					return this.entityData.Lectura != this._originalData.Lectura;
				case ParteOTMColumn.EnGarantia:
					return this.entityData.EnGarantia != this._originalData.EnGarantia;
				case ParteOTMColumn.PeriodoGarantia:
					return this.entityData.PeriodoGarantia != this._originalData.PeriodoGarantia;
				case ParteOTMColumn.DescripcionGarantia:
					return this.entityData.DescripcionGarantia != this._originalData.DescripcionGarantia;
				case ParteOTMColumn.CosteImputado:
					return this.entityData.CosteImputado != this._originalData.CosteImputado;
				case ParteOTMColumn.ImputacionCoste:
					return this.entityData.ImputacionCoste != this._originalData.ImputacionCoste;
				case ParteOTMColumn.ObservacionesImputacion:
					return this.entityData.ObservacionesImputacion != this._originalData.ObservacionesImputacion;
				case ParteOTMColumn.IdLineaOTM:
					return this.entityData.IdLineaOTM != this._originalData.IdLineaOTM;
				case ParteOTMColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case ParteOTMColumn.IdCentroCoste:
					return this.entityData.IdCentroCoste != this._originalData.IdCentroCoste;
				case ParteOTMColumn.IdPlan:
					return this.entityData.IdPlan != this._originalData.IdPlan;
				case ParteOTMColumn.Pernocta:
					return this.entityData.Pernocta != this._originalData.Pernocta;
				// Any column value not listed here counts as unchanged.
				default:
					return false;
			}
		}

		/// <summary>
		/// Determine if a property has been modified since the time it was
		/// last loaded or since the last update.
		/// </summary>
		/// <returns> <c>true</c> if any  property has been changed;
		/// otherwise <c>false</c>.</returns>
		/// <remarks>
		///		If any property changes, the record will be updated in the database.
		/// </remarks>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null) return true;
			// Each line ORs one column into the result. Once a difference is found, the rest
			// short-circuit, and every column must match for false.
			hasChanged = hasChanged || (this.entityData.IdParteOT != this._originalData.IdParteOT);
			hasChanged = hasChanged || (this.entityData.IdOTM != this._originalData.IdOTM);
			hasChanged = hasChanged || (this.entityData.FechaInicio != this._originalData.FechaInicio);
			hasChanged = hasChanged || (this.entityData.FechaFin != this._originalData.FechaFin);
			hasChanged = hasChanged || (this.entityData.IdActivo != this._originalData.IdActivo);
			hasChanged = hasChanged || (this.entityData.IdOperacion != this._originalData.IdOperacion);
			hasChanged = hasChanged || (this.entityData.CuentaMantenimiento != this._originalData.CuentaMantenimiento);
			hasChanged = hasChanged || (this.entityData.ObservacionesParte != this._originalData.ObservacionesParte);
			hasChanged = hasChanged || (this.entityData.IdProyecto != this._originalData.IdProyecto);
			hasChanged = hasChanged || (this.entityData.ImporteBruto != this._originalData.ImporteBruto);
			hasChanged = hasChanged || (this.entityData.IdOTProveedor != this._originalData.IdOTProveedor);
			hasChanged = hasChanged || (this.entityData.IdIncidencia != this._originalData.IdIncidencia);
			hasChanged = hasChanged || (this.entityData.IdNode != this._originalData.IdNode);
			hasChanged = hasChanged || (this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa);
			hasChanged = hasChanged || (this.entityData.IdSysAlbaranCompra != this._originalData.IdSysAlbaranCompra);
			hasChanged = hasChanged || (this.entityData.IdSysAlbaranVenta != this._originalData.IdSysAlbaranVenta);
			hasChanged = hasChanged || (this.entityData.IdTipoTarea != this._originalData.IdTipoTarea);
			hasChanged = hasChanged || (this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento);
			hasChanged = hasChanged || (this.entityData.Tarea != this._originalData.Tarea);
			hasChanged = hasChanged || (this.entityData.IdDepartamento != this._originalData.IdDepartamento);
			hasChanged = hasChanged || (this.entityData.IdEmpleado != this._originalData.IdEmpleado);
			hasChanged = hasChanged || (this.entityData.IdCargo != this._originalData.IdCargo);
			hasChanged = hasChanged || (this.entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional);
			hasChanged = hasChanged || (this.entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo);
			hasChanged = hasChanged || (this.entityData.IdTurno != this._originalData.IdTurno);
			hasChanged = hasChanged || (this.entityData.Recurso != this._originalData.Recurso);
			hasChanged = hasChanged || (this.entityData.Unidades != this._originalData.Unidades);
			hasChanged = hasChanged || (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
			hasChanged = hasChanged || (this.entityData.UnidadesPendientes != this._originalData.UnidadesPendientes);
			hasChanged = hasChanged || (this.entityData.IdTarifa != this._originalData.IdTarifa);
			hasChanged = hasChanged || (this.entityData.PrecioCoste != this._originalData.PrecioCoste);
			hasChanged = hasChanged || (this.entityData.IdMoneda != this._originalData.IdMoneda);
			hasChanged = hasChanged || (this.entityData.ImporteBrutoTrabajo != this._originalData.ImporteBrutoTrabajo);
			hasChanged = hasChanged || (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio);
			hasChanged = hasChanged || (this.entityData.ResultadoParte != this._originalData.ResultadoParte);
			hasChanged = hasChanged || (this.entityData.LOTFinalizada != this._originalData.LOTFinalizada);
			hasChanged = hasChanged || (this.entityData.RequiereRevision != this._originalData.RequiereRevision);
			hasChanged = hasChanged || (this.entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento);
			hasChanged = hasChanged || (this.entityData.Lectura != this._originalData.Lectura);
			hasChanged = hasChanged || (this.entityData.EnGarantia != this._originalData.EnGarantia);
			hasChanged = hasChanged || (this.entityData.PeriodoGarantia != this._originalData.PeriodoGarantia);
			hasChanged = hasChanged || (this.entityData.DescripcionGarantia != this._originalData.DescripcionGarantia);
			hasChanged = hasChanged || (this.entityData.CosteImputado != this._originalData.CosteImputado);
			hasChanged = hasChanged || (this.entityData.ImputacionCoste != this._originalData.ImputacionCoste);
			hasChanged = hasChanged || (this.entityData.ObservacionesImputacion != this._originalData.ObservacionesImputacion);
			hasChanged = hasChanged || (this.entityData.IdLineaOTM != this._originalData.IdLineaOTM);
			hasChanged = hasChanged || (this.entityData.IdArticulo != this._originalData.IdArticulo);
			hasChanged = hasChanged || (this.entityData.IdCentroCoste != this._originalData.IdCentroCoste);
			hasChanged = hasChanged || (this.entityData.IdPlan != this._originalData.IdPlan);
			hasChanged = hasChanged || (this.entityData.Pernocta != this._originalData.Pernocta);
			return hasChanged;
		}
		#endregion
	
		#region Key Methods

		/// <summary>
		/// Gets the <see cref="ParteOTM"/> object with the current data.
		/// </summary>
		/// <remarks>
		/// Called during <see cref="EntityBase.AcceptChanges()" />
		/// 
		/// This is so that the original data is reinitialized with the new data
		/// to allow for <see cref="IsPropertyChanged"/>, however, the other Original
		/// Value properties do not get resynced... However, <see cref="OriginalEntity"/>
		/// and <see cref="EntityBase.AcceptChanges()"/> do
		/// 
		/// Remember that you can reset the original data (of all the properties) by doing a
		/// <see cref="EntityBase.Refresh()" /> - reselecting the data.
		/// </remarks>
		/// <returns>A <see cref="ParteOTM"/> object.</returns>
		public  ParteOTM GetOriginalEntity()
		{
			// With a saved baseline, a new entity is built from those values through the factory.
			// Related objects and child collections are not carried into it.
			if (this._originalData != null)
				return CreateParteOTM(this._originalData.IdParteOT, this._originalData.IdOTM, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.IdActivo, this._originalData.IdOperacion, this._originalData.CuentaMantenimiento, this._originalData.ObservacionesParte, this._originalData.IdProyecto, this._originalData.ImporteBruto, this._originalData.IdOTProveedor, this._originalData.IdIncidencia, this._originalData.IdNode, this._originalData.IdSysEmpresa, this._originalData.IdSysAlbaranCompra, this._originalData.IdSysAlbaranVenta, this._originalData.IdTipoTarea, this._originalData.IdTipoTratamiento, this._originalData.Tarea, this._originalData.IdDepartamento, this._originalData.IdEmpleado, this._originalData.IdCargo, this._originalData.IdCategoriaProfesional, this._originalData.IdCentroTrabajo, this._originalData.IdTurno, this._originalData.Recurso, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.UnidadesPendientes, this._originalData.IdTarifa, this._originalData.PrecioCoste, this._originalData.IdMoneda, this._originalData.ImporteBrutoTrabajo, this._originalData.IdUnidadPrecio, this._originalData.ResultadoParte, this._originalData.LOTFinalizada, this._originalData.RequiereRevision, this._originalData.IdParametroMantenimiento, this._originalData.Lectura, this._originalData.EnGarantia, this._originalData.PeriodoGarantia, this._originalData.DescripcionGarantia, this._originalData.CosteImputado, this._originalData.ImputacionCoste, this._originalData.ObservacionesImputacion, this._originalData.IdLineaOTM, this._originalData.IdArticulo, this._originalData.IdCentroCoste, this._originalData.IdPlan, this._originalData.Pernocta);
			else
				return (ParteOTM) this.Clone();
		}

		#region Equality
		/// <summary>
		/// Determines whether two Object instances are equal. The default implementation
		/// of the object base class return true if Object1 is the same instance as Object2 or
		/// if both are null references, otherwise returns Object1.EntityTrackingKey.Equals(Object2.EntityTrkackingKey).
		/// </summary>
		/// <param name="Object1">The first <see cref="ParteOTM"/>.</param>
		/// <param name="Object2">The second <see cref="ParteOTM"/>.</param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are null references 
		/// or if Object1.EntityTrackingKey.Equals(Object2.EntityTrackingKey) else returns false.</returns>
		/// <remarks>
		///		Override this method in the ParteOTM class if different behavior is needed.
		/// </remarks>
		public virtual bool Equals(ParteOTMBase toObject)
		{
			// Null is never equal. A non-null argument is compared by value through ValueEquals.
			if (toObject == null) return false;			
			return ParteOTMBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two Object instances are equal.
		/// </summary>
		/// <param name="Object1">The first ParteOTM.</param>
		/// <param name="Object2">The second ParteOTM.</param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are null references 
		/// or if Object1.EntityTrackingKey.Equals(Object2.EntityTrackingKey)</returns>
		/// <remarks>
		///		Override this method in the ParteOTM class if different behavior is needed.
		/// </remarks>
		public static bool ValueEquals(ParteOTMBase Object1, ParteOTMBase Object2)
		{		
			// Two nulls are equal. Exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			// Every column is checked, including the key, even after a mismatch is found. The
			// result is true only when all columns match. Related objects, child collections and
			// entity state are not compared.
			bool equal = true;
			if (Object1.IdParteOT != Object2.IdParteOT) equal = false;
			// For nullable columns, two nulls match, one null does not, and two values match only
			// when equal.
			if (Object1.IdOTM.HasValue && Object2.IdOTM.HasValue)
			{
				if (Object1.IdOTM != Object2.IdOTM) equal = false;
			}
			else if(Object1.IdOTM.HasValue ^ Object2.IdOTM.HasValue)
			{
			    equal = false;
			}
			if (Object1.FechaInicio != Object2.FechaInicio) equal = false;
			if (Object1.FechaFin != Object2.FechaFin) equal = false;
			if (Object1.IdActivo.HasValue && Object2.IdActivo.HasValue)
			{
				if (Object1.IdActivo != Object2.IdActivo) equal = false;
			}
			else if(Object1.IdActivo.HasValue ^ Object2.IdActivo.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdOperacion.HasValue && Object2.IdOperacion.HasValue)
			{
				if (Object1.IdOperacion != Object2.IdOperacion) equal = false;
			}
			else if(Object1.IdOperacion.HasValue ^ Object2.IdOperacion.HasValue)
			{
			    equal = false;
			}
			if (Object1.CuentaMantenimiento.HasValue && Object2.CuentaMantenimiento.HasValue)
			{
				if (Object1.CuentaMantenimiento != Object2.CuentaMantenimiento) equal = false;
			}
			else if(Object1.CuentaMantenimiento.HasValue ^ Object2.CuentaMantenimiento.HasValue)
			{
			    equal = false;
			}
			if (Object1.ObservacionesParte != null && Object2.ObservacionesParte != null)
			{
				if (Object1.ObservacionesParte != Object2.ObservacionesParte) equal = false;
			}
			else if(Object1.ObservacionesParte == null ^ Object2.ObservacionesParte == null)
			{
				equal = false;
			}
			if (Object1.IdProyecto != null && Object2.IdProyecto != null)
			{
				if (Object1.IdProyecto != Object2.IdProyecto) equal = false;
			}
			else if(Object1.IdProyecto == null ^ Object2.IdProyecto == null)
			{
				equal = false;
			}
			if (Object1.ImporteBruto != Object2.ImporteBruto) equal = false;
			if (Object1.IdOTProveedor != null && Object2.IdOTProveedor != null)
			{
				if (Object1.IdOTProveedor != Object2.IdOTProveedor) equal = false;
			}
			else if(Object1.IdOTProveedor == null ^ Object2.IdOTProveedor == null)
			{
				equal = false;
			}
			if (Object1.IdIncidencia.HasValue && Object2.IdIncidencia.HasValue)
			{
				if (Object1.IdIncidencia != Object2.IdIncidencia) equal = false;
			}
			else if(Object1.IdIncidencia.HasValue ^ Object2.IdIncidencia.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdNode.HasValue && Object2.IdNode.HasValue)
			{
				if (Object1.IdNode != Object2.IdNode) equal = false;
			}
			else if(Object1.IdNode.HasValue ^ Object2.IdNode.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdSysEmpresa.HasValue && Object2.IdSysEmpresa.HasValue)
			{
				if (Object1.IdSysEmpresa != Object2.IdSysEmpresa) equal = false;
			}
			else if(Object1.IdSysEmpresa.HasValue ^ Object2.IdSysEmpresa.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdSysAlbaranCompra.HasValue && Object2.IdSysAlbaranCompra.HasValue)
			{
				if (Object1.IdSysAlbaranCompra != Object2.IdSysAlbaranCompra) equal = false;
			}
			else if(Object1.IdSysAlbaranCompra.HasValue ^ Object2.IdSysAlbaranCompra.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdSysAlbaranVenta.HasValue && Object2.IdSysAlbaranVenta.HasValue)
			{
				if (Object1.IdSysAlbaranVenta != Object2.IdSysAlbaranVenta) equal = false;
			}
			else if(Object1.IdSysAlbaranVenta.HasValue ^ Object2.IdSysAlbaranVenta.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdTipoTarea.HasValue && Object2.IdTipoTarea.HasValue)
			{
				if (Object1.IdTipoTarea != Object2.IdTipoTarea) equal = false;
			}
			else if(Object1.IdTipoTarea.HasValue ^ Object2.IdTipoTarea.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdTipoTratamiento.HasValue && Object2.IdTipoTratamiento.HasValue)
			{
				if (Object1.IdTipoTratamiento != Object2.IdTipoTratamiento) equal = false;
			}
			else if(Object1.IdTipoTratamiento.HasValue ^ Object2.IdTipoTratamiento.HasValue)
			{
			    equal = false;
			}
			if (Object1.Tarea != null && Object2.Tarea != null)
			{
				if (Object1.Tarea != Object2.Tarea) equal = false;
			}
			else if(Object1.Tarea == null ^ Object2.Tarea == null)
			{
				equal = false;
			}
			if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if (Object1.IdDepartamento != Object2.IdDepartamento) equal = false;
			}
			else if(Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
			{
				equal = false;
			}
			if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if (Object1.IdEmpleado != Object2.IdEmpleado) equal = false;
			}
			else if(Object1.IdEmpleado == null ^ Object2.IdEmpleado == null)
			{
				equal = false;
			}
			if (Object1.IdCargo != null && Object2.IdCargo != null)
			{
				if (Object1.IdCargo != Object2.IdCargo) equal = false;
			}
			else if(Object1.IdCargo == null ^ Object2.IdCargo == null)
			{
				equal = false;
			}
			if (Object1.IdCategoriaProfesional != null && Object2.IdCategoriaProfesional != null)
			{
				if (Object1.IdCategoriaProfesional != Object2.IdCategoriaProfesional) equal = false;
			}
			else if(Object1.IdCategoriaProfesional == null ^ Object2.IdCategoriaProfesional == null)
			{
				equal = false;
			}
			if (Object1.IdCentroTrabajo.HasValue && Object2.IdCentroTrabajo.HasValue)
			{
				if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo) equal = false;
			}
			else if(Object1.IdCentroTrabajo.HasValue ^ Object2.IdCentroTrabajo.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdTurno.HasValue && Object2.IdTurno.HasValue)
			{
				if (Object1.IdTurno != Object2.IdTurno) equal = false;
			}
			else if(Object1.IdTurno.HasValue ^ Object2.IdTurno.HasValue)
			{
			    equal = false;
			}
			if (Object1.Recurso != null && Object2.Recurso != null)
			{
				if (Object1.Recurso != Object2.Recurso) equal = false;
			}
			else if(Object1.Recurso == null ^ Object2.Recurso == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades) equal = false;
			// These columns are compared with != directly, with no null branch. Their data fields
			// start as an empty string, not null.
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
			if (Object1.UnidadesPendientes != Object2.UnidadesPendientes) equal = false;
			if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
			{
				if (Object1.IdTarifa != Object2.IdTarifa) equal = false;
			}
			else if(Object1.IdTarifa.HasValue ^ Object2.IdTarifa.HasValue)
			{
			    equal = false;
			}
			if (Object1.PrecioCoste != Object2.PrecioCoste) equal = false;
			if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
			if (Object1.ImporteBrutoTrabajo != Object2.ImporteBrutoTrabajo) equal = false;
			if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) equal = false;
			if (Object1.ResultadoParte != Object2.ResultadoParte) equal = false;
			if (Object1.LOTFinalizada != Object2.LOTFinalizada) equal = false;
			if (Object1.RequiereRevision != Object2.RequiereRevision) equal = false;
			if (Object1.IdParametroMantenimiento.HasValue && Object2.IdParametroMantenimiento.HasValue)
			{
				if (Object1.IdParametroMantenimiento != Object2.IdParametroMantenimiento) equal = false;
			}
			else if(Object1.IdParametroMantenimiento.HasValue ^ Object2.IdParametroMantenimiento.HasValue)
			{
			    equal = false;
			}
			if (Object1.Lectura != null && Object2.Lectura != null)
			{
				if (Object1.Lectura != Object2.Lectura) equal = false;
			}
			else if(Object1.Lectura == null ^ Object2.Lectura == null)
			{
				equal = false;
			}
			if (Object1.EnGarantia != Object2.EnGarantia) equal = false;
			if (Object1.PeriodoGarantia.HasValue && Object2.PeriodoGarantia.HasValue)
			{
				if (Object1.PeriodoGarantia != Object2.PeriodoGarantia) equal = false;
			}
			else if(Object1.PeriodoGarantia.HasValue ^ Object2.PeriodoGarantia.HasValue)
			{
			    equal = false;
			}
			if (Object1.DescripcionGarantia != null && Object2.DescripcionGarantia != null)
			{
				if (Object1.DescripcionGarantia != Object2.DescripcionGarantia) equal = false;
			}
			else if(Object1.DescripcionGarantia == null ^ Object2.DescripcionGarantia == null)
			{
				equal = false;
			}
			if (Object1.CosteImputado.HasValue && Object2.CosteImputado.HasValue)
			{
				if (Object1.CosteImputado != Object2.CosteImputado) equal = false;
			}
			else if(Object1.CosteImputado.HasValue ^ Object2.CosteImputado.HasValue)
			{
			    equal = false;
			}
			if (Object1.ImputacionCoste != Object2.ImputacionCoste) equal = false;
			if (Object1.ObservacionesImputacion != null && Object2.ObservacionesImputacion != null)
			{
				if (Object1.ObservacionesImputacion != Object2.ObservacionesImputacion) equal = false;
			}
			else if(Object1.ObservacionesImputacion == null ^ Object2.ObservacionesImputacion == null)
			{
				equal = false;
			}
			if (Object1.IdLineaOTM.HasValue && Object2.IdLineaOTM.HasValue)
			{
				if (Object1.IdLineaOTM != Object2.IdLineaOTM) equal = false;
			}
			else if(Object1.IdLineaOTM.HasValue ^ Object2.IdLineaOTM.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			}
			else if(Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{
				equal = false;
			}
			if (Object1.IdCentroCoste.HasValue && Object2.IdCentroCoste.HasValue)
			{
				if (Object1.IdCentroCoste != Object2.IdCentroCoste) equal = false;
			}
			else if(Object1.IdCentroCoste.HasValue ^ Object2.IdCentroCoste.HasValue)
			{
			    equal = false;
			}
			if (Object1.IdPlan.HasValue && Object2.IdPlan.HasValue)
			{
				if (Object1.IdPlan != Object2.IdPlan) equal = false;
			}
			else if(Object1.IdPlan.HasValue ^ Object2.IdPlan.HasValue)
			{
			    equal = false;
			}
			if (Object1.Pernocta != Object2.Pernocta) equal = false;
			return equal;
		}

		/// <summary>
		/// Gets a value indicating whether the phisical object with this database data is equivalent
		/// to the <c>ParteOTM</c> instances instance. Provides a value based comparison.
		/// </summary>
		/// <param name="Object1">The ParteOTM to compare to.</param>
		/// <returns>
		///		<c>true</c> if objects are ValueEqual; otherwise <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ParteOTMBase)
				return ValueEquals(this, (ParteOTMBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Generate a hash code - overriden Base method (obj must be of type EntityBase)
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{  
			// The hash mixes every compared column with XOR, so equal entities give equal hashes,
			// as Equals requires. Null values are hashed as an empty string. For example, IdOTM
			// null and IdActivo null each contribute the empty-string hash, and the two cancel out
			// under XOR. Any column change also changes the hash, so an entity edited while it
			// sits in a hashed collection can no longer be found under its old bucket.
			int hash = this.IdParteOT.GetHashCode() ^ (!this.IdOTM.HasValue ? string.Empty : this.IdOTM.ToString()).GetHashCode() ^ this.FechaInicio.GetHashCode() ^ this.FechaFin.GetHashCode() ^ (!this.IdActivo.HasValue ? string.Empty : this.IdActivo.ToString()).GetHashCode() ^ (!this.IdOperacion.HasValue ? string.Empty : this.IdOperacion.ToString()).GetHashCode() ^ (!this.CuentaMantenimiento.HasValue ? string.Empty : this.CuentaMantenimiento.ToString()).GetHashCode() ^ (this.ObservacionesParte == null ? string.Empty : this.ObservacionesParte.ToString()).GetHashCode() ^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ this.ImporteBruto.GetHashCode() ^ (this.IdOTProveedor == null ? string.Empty : this.IdOTProveedor.ToString()).GetHashCode() ^ (!this.IdIncidencia.HasValue ? string.Empty : this.IdIncidencia.ToString()).GetHashCode() ^ (!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode() ^ (!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode() ^ (!this.IdSysAlbaranCompra.HasValue ? string.Empty : this.IdSysAlbaranCompra.ToString()).GetHashCode() ^ (!this.IdSysAlbaranVenta.HasValue ? string.Empty : this.IdSysAlbaranVenta.ToString()).GetHashCode() ^ (!this.IdTipoTarea.HasValue ? string.Empty : this.IdTipoTarea.ToString()).GetHashCode() ^ (!this.IdTipoTratamiento.HasValue ? string.Empty : this.IdTipoTratamiento.ToString()).GetHashCode() ^ (this.Tarea == null ? string.Empty : this.Tarea.ToString()).GetHashCode() ^ (this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()).GetHashCode() ^ (this.IdEmpleado == null ? string.Empty : this.IdEmpleado.ToString()).GetHashCode() ^ (this.IdCargo == null ? string.Empty : this.IdCargo.ToString()).GetHashCode() ^ (this.IdCategoriaProfesional == null ? string.Empty : this.IdCategoriaProfesional.ToString()).GetHashCode() ^ (!this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString()).GetHashCode() ^ (!this.IdTurno.HasValue ? string.Empty : this.IdTurno.ToString()).GetHashCode() ^ (this.Recurso == null ? string.Empty : this.Recurso.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ this.UnidadesPendientes.GetHashCode() ^ (!this.IdTarifa.HasValue ? string.Empty : this.IdTarifa.ToString()).GetHashCode() ^ this.PrecioCoste.GetHashCode() ^ (this.IdMoneda == null ? string.Empty : this.IdMoneda.ToString()).GetHashCode() ^ this.ImporteBrutoTrabajo.GetHashCode() ^ (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^ this.ResultadoParte.GetHashCode() ^ this.LOTFinalizada.GetHashCode() ^ this.RequiereRevision.GetHashCode() ^ (!this.IdParametroMantenimiento.HasValue ? string.Empty : this.IdParametroMantenimiento.ToString()).GetHashCode() ^ (this.Lectura == null ? string.Empty : this.Lectura.ToString()).GetHashCode() ^ this.EnGarantia.GetHashCode() ^ (!this.PeriodoGarantia.HasValue ? string.Empty : this.PeriodoGarantia.ToString()).GetHashCode() ^ (this.DescripcionGarantia == null ? string.Empty : this.DescripcionGarantia.ToString()).GetHashCode() ^ (!this.CosteImputado.HasValue ? string.Empty : this.CosteImputado.ToString()).GetHashCode() ^ this.ImputacionCoste.GetHashCode() ^ (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString()).GetHashCode() ^ (!this.IdLineaOTM.HasValue ? string.Empty : this.IdLineaOTM.ToString()).GetHashCode() ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ (!this.IdCentroCoste.HasValue ? string.Empty : this.IdCentroCoste.ToString()).GetHashCode() ^ (!this.IdPlan.HasValue ? string.Empty : this.IdPlan.ToString()).GetHashCode() ^ this.Pernocta.GetHashCode();
			return hash;
		}
		#endregion		
		#endregion

		#region ISite Members (For use in RAD tools)
		[NonSerialized()]
		private ISite _site = null;

		/// <summary>
		/// The System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		/// <remarks>Normally null unless parented to a Visual Studio component.</remarks>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		///  Associated event raised when this entity is being disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		///  The dispose method that implements IDisposable.
		/// </summary>
		/// <remarks>
		///  Use this method to perform necessary clean up of resources so that the entity object can be garbage collected.
		/// </remarks>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed fires, so handlers and later
			// changes do not reach the list.
			this.parentCollection = null;
			Dispose(true);
			// Finalization is suppressed, so Dispose(false) is never reached through a finalizer
			// after an explicit dispose.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Overloaded dispose method to perform cleanup of resources.
		/// </summary>
		/// <remarks>
		///   Performs cleanup of resources based on if the dispose method is called explicitly or 
		///   during object finalization. Does not actually finalize this instance.
		/// </remarks>
		/// <param name="disposing">If true, is called from the Dispose() method, otherwise it is from the finalizer.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on an explicit Dispose. It is not raised from a
				// finalizer path.
				if (Disposed != null)
				Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region IEntityId<ParteOTMKey> Members
		///<summary>
		/// EntityId Provides a primary key for this ParteOTM instance.
		///</summary>
		[XmlIgnore]
		public virtual ParteOTMKey EntityId
		{
			get
			{
				// The key object is created on first access and bound to this entity. The
				// IdParteOT setter relies on it always being there.
				if(_entityId == null)
				{
					_entityId = new ParteOTMKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity, so the key and the entity refer to
				// each other.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		#region EntityState Property
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The entity state lives inside the data object, not on the entity. Swapping
			// entityData on CancelEdit or CancelChanges swaps the state with it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
	
		#region EntityTrackingKey Property
		/// <summary>
		///		Returns the EntityTrackingKey for the entity. Used for EntityTracker access.
		/// </summary>
		/// <remarks>
		/// Pipe Delimited:  "ParteOTM"|primaryKeyValue
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once and cached, in the form "ParteOTM|" followed by the key.
				// For example, IdParteOT 42 gives "ParteOTM|42". Changing IdParteOT later does not
				// rebuild a key that is already cached.
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("ParteOTM").Append("|").Append(
						this.IdParteOT.ToString()).ToString(); 
				return entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so the key can be overwritten but never cleared back to be
				// rebuilt.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a delimited string of the values of this instance of ParteOTM.
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			// Index 50 is the line break and 51 is the runtime type name, so the output starts
			// with the type name and puts one field on each line. Null values print as empty. The
			// invariant culture keeps dates and decimals the same on every machine.
			return string.Format(CultureInfo.InvariantCulture, @"{51}{50}- IdParteOT: {0}{50}- IdOTM: {1}{50}- FechaInicio: {2}{50}- FechaFin: {3}{50}- IdActivo: {4}{50}- IdOperacion: {5}{50}- CuentaMantenimiento: {6}{50}- ObservacionesParte: {7}{50}- IdProyecto: {8}{50}- ImporteBruto: {9}{50}- IdOTProveedor: {10}{50}- IdIncidencia: {11}{50}- IdNode: {12}{50}- IdSysEmpresa: {13}{50}- IdSysAlbaranCompra: {14}{50}- IdSysAlbaranVenta: {15}{50}- IdTipoTarea: {16}{50}- IdTipoTratamiento: {17}{50}- Tarea: {18}{50}- IdDepartamento: {19}{50}- IdEmpleado: {20}{50}- IdCargo: {21}{50}- IdCategoriaProfesional: {22}{50}- IdCentroTrabajo: {23}{50}- IdTurno: {24}{50}- Recurso: {25}{50}- Unidades: {26}{50}- IdUnidadBase: {27}{50}- UnidadesPendientes: {28}{50}- IdTarifa: {29}{50}- PrecioCoste: {30}{50}- IdMoneda: {31}{50}- ImporteBrutoTrabajo: {32}{50}- IdUnidadPrecio: {33}{50}- ResultadoParte: {34}{50}- LOTFinalizada: {35}{50}- RequiereRevision: {36}{50}- IdParametroMantenimiento: {37}{50}- Lectura: {38}{50}- EnGarantia: {39}{50}- PeriodoGarantia: {40}{50}- DescripcionGarantia: {41}{50}- CosteImputado: {42}{50}- ImputacionCoste: {43}{50}- ObservacionesImputacion: {44}{50}- IdLineaOTM: {45}{50}- IdArticulo: {46}{50}- IdCentroCoste: {47}{50}- IdPlan: {48}{50}- Pernocta: {49}{50}", this.IdParteOT, !this.IdOTM.HasValue ? string.Empty : this.IdOTM.ToString(), this.FechaInicio, this.FechaFin, !this.IdActivo.HasValue ? string.Empty : this.IdActivo.ToString(), !this.IdOperacion.HasValue ? string.Empty : this.IdOperacion.ToString(), !this.CuentaMantenimiento.HasValue ? string.Empty : this.CuentaMantenimiento.ToString(), this.ObservacionesParte == null ? string.Empty : this.ObservacionesParte.ToString(), this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString(), this.ImporteBruto, this.IdOTProveedor == null ? string.Empty : this.IdOTProveedor.ToString(), !this.IdIncidencia.HasValue ? string.Empty : this.IdIncidencia.ToString(), !this.IdNode.HasValue ? string.Empty : this.IdNode.ToString(), !this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString(), !this.IdSysAlbaranCompra.HasValue ? string.Empty : this.IdSysAlbaranCompra.ToString(), !this.IdSysAlbaranVenta.HasValue ? string.Empty : this.IdSysAlbaranVenta.ToString(), !this.IdTipoTarea.HasValue ? string.Empty : this.IdTipoTarea.ToString(), !this.IdTipoTratamiento.HasValue ? string.Empty : this.IdTipoTratamiento.ToString(), this.Tarea == null ? string.Empty : this.Tarea.ToString(), this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString(), this.IdEmpleado == null ? string.Empty : this.IdEmpleado.ToString(), this.IdCargo == null ? string.Empty : this.IdCargo.ToString(), this.IdCategoriaProfesional == null ? string.Empty : this.IdCategoriaProfesional.ToString(), !this.IdCentroTrabajo.HasValue ? string.Empty : this.IdCentroTrabajo.ToString(), !this.IdTurno.HasValue ? string.Empty : this.IdTurno.ToString(), this.Recurso == null ? string.Empty : this.Recurso.ToString(), this.Unidades, this.IdUnidadBase, this.UnidadesPendientes, !this.IdTarifa.HasValue ? string.Empty : this.IdTarifa.ToString(), this.PrecioCoste, this.IdMoneda, this.ImporteBrutoTrabajo, this.IdUnidadPrecio, this.ResultadoParte, this.LOTFinalizada, this.RequiereRevision, !this.IdParametroMantenimiento.HasValue ? string.Empty : this.IdParametroMantenimiento.ToString(), this.Lectura == null ? string.Empty : this.Lectura.ToString(), this.EnGarantia, !this.PeriodoGarantia.HasValue ? string.Empty : this.PeriodoGarantia.ToString(), this.DescripcionGarantia == null ? string.Empty : this.DescripcionGarantia.ToString(), !this.CosteImputado.HasValue ? string.Empty : this.CosteImputado.ToString(), this.ImputacionCoste, this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString(), !this.IdLineaOTM.HasValue ? string.Empty : this.IdLineaOTM.ToString(), this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString(), !this.IdCentroCoste.HasValue ? string.Empty : this.IdCentroCoste.ToString(), !this.IdPlan.HasValue ? string.Empty : this.IdPlan.ToString(), this.Pernocta, Environment.NewLine, this.GetType());
		}
		#endregion

		#region ColumnChanged Events
		///<summary>
		///An event that is raised whenever the value of a property has changed.
		///</summary>
		[field: NonSerialized]
		public event ParteOTMEventHandler ColumnChanging;

		///<summary>
		///An event that is raised after the value of a property has changed.
		///</summary>
		[field: NonSerialized]
		public event ParteOTMEventHandler ColumnChanged;

		/// <summary>
		///		Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">An instance of ParteOTMColumn.</param>
		public virtual void OnColumnChanging(ParteOTMColumn column)
		{
			// This overload passes null as the value, so handlers of this form cannot read the old
			// value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///		Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">An instance of ParteOTMColumn.</param>
		public virtual void OnColumnChanged(ParteOTMColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		///	<param name="column">An instance of ParteOTMColumn.</param>
		/// <param name="value">An object that contains the data (the version, and value) for the ParteOTM.</param>
		public virtual void OnColumnChanging(ParteOTMColumn column, object value)
		{
			// SuppressEntityEvents silences ColumnChanging. Copy sets it while filling a new
			// entity.
			if (!SuppressEntityEvents)
			{
				// The handler is read into a local first, so a handler removed on another thread
				// between the check and the call does not cause a null call.
				ParteOTMEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ParteOTMEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		///	<param name="column">An instance of ParteOTMColumn.</param>
		/// <param name="value">An object that contains the data (the version, and value) for the ParteOTM.</param>
		public virtual void OnColumnChanged(ParteOTMColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParteOTMEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ParteOTMEventArgs(column, value));
				}
				// The owning list is notified only when events are not suppressed, after the
				// ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		
		#endregion
	}
	
	#region ParteOTMColumn Enum

	/// <summary>
	/// Enumerate the ParteOTM columns.
	///	This enum is generated from the database, and lists the columns in the database
	/// in the same order they are defined in the database.
	/// </summary>
	[CLSCompliant(false)]	
	public enum ParteOTMColumn : int
	{
		///<summary>
		/// IdParteOT : 
		///</summary>		
		IdParteOT = 1,
		///<summary>
		/// IdOTM : 
		///</summary>		
		IdOTM = 2,
		///<summary>
		/// FechaInicio : 
		///</summary>		
		FechaInicio = 3,
		///<summary>
		/// FechaFin : 
		///</summary>		
		FechaFin = 4,
		///<summary>
		/// IdActivo : 
		///</summary>		
		IdActivo = 5,
		///<summary>
		/// IdOperacion : 
		///</summary>		
		IdOperacion = 6,
		///<summary>
		/// CuentaMantenimiento : 
		///</summary>		
		CuentaMantenimiento = 7,
		///<summary>
		/// ObservacionesParte : 
		///</summary>		
		ObservacionesParte = 8,
		///<summary>
		/// IdProyecto : 
		///</summary>		
		IdProyecto = 9,
		///<summary>
		/// ImporteBruto : 
		///</summary>		
		ImporteBruto = 10,
		///<summary>
		/// IdOTProveedor : 
		///</summary>		
		IdOTProveedor = 11,
		///<summary>
		/// IdIncidencia : 
		///</summary>		
		IdIncidencia = 12,
		///<summary>
		/// IdNode : 
		///</summary>		
		IdNode = 13,
		///<summary>
		/// IdSysEmpresa : 
		///</summary>		
		IdSysEmpresa = 14,
		///<summary>
		/// IdSysAlbaranCompra : 
		///</summary>		
		IdSysAlbaranCompra = 15,
		///<summary>
		/// IdSysAlbaranVenta : 
		///</summary>		
		IdSysAlbaranVenta = 16,
		///<summary>
		/// IdTipoTarea : 
		///</summary>		
		IdTipoTarea = 17,
		///<summary>
		/// IdTipoTratamiento : 
		///</summary>		
		IdTipoTratamiento = 18,
		///<summary>
		/// Tarea : 
		///</summary>		
		Tarea = 19,
		///<summary>
		/// IdDepartamento : 
		///</summary>		
		IdDepartamento = 20,
		///<summary>
		/// IdEmpleado : 
		///</summary>		
		IdEmpleado = 21,
		///<summary>
		/// IdCargo : 
		///</summary>		
		IdCargo = 22,
		///<summary>
		/// IdCategoriaProfesional : 
		///</summary>		
		IdCategoriaProfesional = 23,
		///<summary>
		/// IdCentroTrabajo : 
		///</summary>		
		IdCentroTrabajo = 24,
		///<summary>
		/// IdTurno : 
		///</summary>		
		IdTurno = 25,
		///<summary>
		/// Recurso : 
		///</summary>		
		Recurso = 26,
		///<summary>
		/// Unidades : 
		///</summary>		
		Unidades = 27,
		///<summary>
		/// IdUnidadBase : 
		///</summary>		
		IdUnidadBase = 28,
		///<summary>
		/// UnidadesPendientes : 
		///</summary>		
		UnidadesPendientes = 29,
		///<summary>
		/// IdTarifa : 
		///</summary>		
		IdTarifa = 30,
		///<summary>
		/// PrecioCoste : 
		///</summary>		
		PrecioCoste = 31,
		///<summary>
		/// IdMoneda : 
		///</summary>		
		IdMoneda = 32,
		///<summary>
		/// ImporteBrutoTrabajo : 
		///</summary>		
		ImporteBrutoTrabajo = 33,
		///<summary>
		/// IdUnidadPrecio : 
		///</summary>		
		IdUnidadPrecio = 34,
		///<summary>
		/// ResultadoParte : 
		///</summary>		
		ResultadoParte = 35,
		///<summary>
		/// LOTFinalizada : 
		///</summary>		
		LOTFinalizada = 36,
		///<summary>
		/// RequiereRevision : 
		///</summary>		
		RequiereRevision = 37,
		///<summary>
		/// IdParametroMantenimiento : 
		///</summary>		
		IdParametroMantenimiento = 38,
		///<summary>
		/// Lectura : 
		///</summary>		
		Lectura = 39,
		///<summary>
		/// EnGarantia : 
		///</summary>		
		EnGarantia = 40,
		///<summary>
		/// PeriodoGarantia : 
		///</summary>		
		PeriodoGarantia = 41,
		///<summary>
		/// DescripcionGarantia : 
		///</summary>		
		DescripcionGarantia = 42,
		///<summary>
		/// CosteImputado : 
		///</summary>		
		CosteImputado = 43,
		///<summary>
		/// ImputacionCoste : 
		///</summary>		
		ImputacionCoste = 44,
		///<summary>
		/// ObservacionesImputacion : 
		///</summary>		
		ObservacionesImputacion = 45,
		///<summary>
		/// IdLineaOTM : 
		///</summary>		
		IdLineaOTM = 46,
		///<summary>
		/// IdArticulo : 
		///</summary>		
		IdArticulo = 47,
		///<summary>
		/// IdCentroCoste : 
		///</summary>		
		IdCentroCoste = 48,
		///<summary>
		/// IdPlan : 
		///</summary>		
		IdPlan = 49,
		///<summary>
		/// Pernocta : 
		///</summary>		
		Pernocta = 50
	}//End enum

	#endregion ParteOTMColumn Enum
} // End Namespace
