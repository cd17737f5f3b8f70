#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region GPSiloBase Class

	/// <summary>
	/// This is the base class for <see cref="GPSilo"/> and is not intended to be used directly.
	/// Encapsulates the 'GPSilo' table.
	/// Based on table Comment ::> 'Tabla que contiene las definiciones de silos.'
	/// </summary>
	/// <remarks>
	/// </remarks>
	/// <seealso cref="GPSilo"/>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class GPSiloBase : EntityBase, Obvobex.Altrix.Model.IGPSilo, IEntityId<GPSiloKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members
		private GPSiloEntityData entityData = null;
		private GPSiloEntityData _originalData;
		private GPSiloEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized] private TList<Obvobex.Altrix.Model.GPSilo> parentCollection;
		GPSiloKey _entityId = null;
		#endregion

		#region Events

		/// <summary>
		/// Occurs after AddValidationRule methods are invoked.
		/// </summary> 
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event GPSiloEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event GPSiloEventHandler ColumnChanged;

		bool inTxn = false;

		private ISite _site = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPSiloBase"/> class.
		/// </summary>
		public GPSiloBase()
		{
			// A new entity starts with default column values in the Added state, and with no edit
			// snapshot.
			entityData = new GPSiloEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPSiloBase"/> class.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <param name="_silo"></param>
		/// <param name="_idDosificador"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_prioridad"></param>
		/// <param name="_puedeAfinar"></param>
		/// <param name="_debeAfinar"></param>
		/// <param name="_controlVariador"></param>
		/// <param name="_varFino"></param>
		/// <param name="_varGrueso"></param>
		/// <param name="_varSA"></param>
		/// <param name="_monoProducto"></param>
		/// <param name="_accesiblePiquera"></param>
		/// <param name="_accesibleCargaGranel"></param>
		/// <param name="_accesibleEnsaque"></param>
		/// <param name="_idSilo"></param>
		/// <param name="_dedicadoHarinas"></param>
		/// <param name="_accesibleGranulacion"></param>
		/// <param name="_admisionMedicado"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_esInterno"></param>
		/// <param name="_esVisible"></param>
		/// <param name="_siloMicro"></param>
		/// <param name="_bloqueadoPDA"></param>
		/// <param name="_destinoEnsaque"></param>
		/// <param name="_idTipoSilo"></param>
		/// <param name="_bloquearVaciado"></param>
		/// <param name="_bloquearLlenado"></param>
		/// <param name="_destinoGranulacion"></param>
		public GPSiloBase(int _idSysSilo, string _silo, System.Nullable<int> _idDosificador, System.Nullable<long> _idSysArticulo, int _prioridad, bool _puedeAfinar, bool _debeAfinar, bool _controlVariador, System.Nullable<int> _varFino, System.Nullable<int> _varGrueso, System.Nullable<int> _varSA, bool _monoProducto, bool _accesiblePiquera, bool _accesibleCargaGranel, bool _accesibleEnsaque, int _idSilo, bool _dedicadoHarinas, bool _accesibleGranulacion, int _admisionMedicado, System.Nullable<long> _idSysFormulaArticulo, bool _esInterno, bool _esVisible, System.Nullable<bool> _siloMicro, System.Nullable<bool> _bloqueadoPDA, bool _destinoEnsaque, int _idTipoSilo, bool _bloquearVaciado, bool _bloquearLlenado, bool _destinoGranulacion)
		{
			entityData = new GPSiloEntityData();
			backupData = null;

			// The values go through the setters. The data object starts as Added and no handler
			// can be attached yet, so the entity stays Added and no event reaches any listener.
			this.IdSysSilo = _idSysSilo;
			this.Silo = _silo;
			this.IdDosificador = _idDosificador;
			this.IdSysArticulo = _idSysArticulo;
			this.Prioridad = _prioridad;
			this.PuedeAfinar = _puedeAfinar;
			this.DebeAfinar = _debeAfinar;
			this.ControlVariador = _controlVariador;
			this.VarFino = _varFino;
			this.VarGrueso = _varGrueso;
			this.VarSA = _varSA;
			this.MonoProducto = _monoProducto;
			this.AccesiblePiquera = _accesiblePiquera;
			this.AccesibleCargaGranel = _accesibleCargaGranel;
			this.AccesibleEnsaque = _accesibleEnsaque;
			this.IdSilo = _idSilo;
			this.DedicadoHarinas = _dedicadoHarinas;
			this.AccesibleGranulacion = _accesibleGranulacion;
			this.AdmisionMedicado = _admisionMedicado;
			this.IdSysFormulaArticulo = _idSysFormulaArticulo;
			this.EsInterno = _esInterno;
			this.EsVisible = _esVisible;
			this.SiloMicro = _siloMicro;
			this.BloqueadoPDA = _bloqueadoPDA;
			this.DestinoEnsaque = _destinoEnsaque;
			this.IdTipoSilo = _idTipoSilo;
			this.BloquearVaciado = _bloquearVaciado;
			this.BloquearLlenado = _bloquearLlenado;
			this.DestinoGranulacion = _destinoGranulacion;
		}

		/// <summary>
		/// Creates a new <see cref="GPSilo"/> instance.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <param name="_silo"></param>
		/// <param name="_idDosificador"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_prioridad"></param>
		/// <param name="_puedeAfinar"></param>
		/// <param name="_debeAfinar"></param>
		/// <param name="_controlVariador"></param>
		/// <param name="_varFino"></param>
		/// <param name="_varGrueso"></param>
		/// <param name="_varSA"></param>
		/// <param name="_monoProducto"></param>
		/// <param name="_accesiblePiquera"></param>
		/// <param name="_accesibleCargaGranel"></param>
		/// <param name="_accesibleEnsaque"></param>
		/// <param name="_idSilo"></param>
		/// <param name="_dedicadoHarinas"></param>
		/// <param name="_accesibleGranulacion"></param>
		/// <param name="_admisionMedicado"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_esInterno"></param>
		/// <param name="_esVisible"></param>
		/// <param name="_siloMicro"></param>
		/// <param name="_bloqueadoPDA"></param>
		/// <param name="_destinoEnsaque"></param>
		/// <param name="_idTipoSilo"></param>
		/// <param name="_bloquearVaciado"></param>
		/// <param name="_bloquearLlenado"></param>
		/// <param name="_destinoGranulacion"></param>
		/// <returns></returns>
		public static GPSilo CreateGPSilo(int _idSysSilo, string _silo, System.Nullable<int> _idDosificador, System.Nullable<long> _idSysArticulo, int _prioridad, bool _puedeAfinar, bool _debeAfinar, bool _controlVariador, System.Nullable<int> _varFino, System.Nullable<int> _varGrueso, System.Nullable<int> _varSA, bool _monoProducto, bool _accesiblePiquera, bool _accesibleCargaGranel, bool _accesibleEnsaque, int _idSilo, bool _dedicadoHarinas, bool _accesibleGranulacion, int _admisionMedicado, System.Nullable<long> _idSysFormulaArticulo, bool _esInterno, bool _esVisible, System.Nullable<bool> _siloMicro, System.Nullable<bool> _bloqueadoPDA, bool _destinoEnsaque, int _idTipoSilo, bool _bloquearVaciado, bool _bloquearLlenado, bool _destinoGranulacion)
		{
			
			// Like the constructor, the values are set through the setters on a new GPSilo, so the
			// result is in the Added state.
			GPSilo item = new GPSilo();
			item.IdSysSilo = _idSysSilo;
			item.Silo = _silo;
			item.IdDosificador = _idDosificador;
			item.IdSysArticulo = _idSysArticulo;
			item.Prioridad = _prioridad;
			item.PuedeAfinar = _puedeAfinar;
			item.DebeAfinar = _debeAfinar;
			item.ControlVariador = _controlVariador;
			item.VarFino = _varFino;
			item.VarGrueso = _varGrueso;
			item.VarSA = _varSA;
			item.MonoProducto = _monoProducto;
			item.AccesiblePiquera = _accesiblePiquera;
			item.AccesibleCargaGranel = _accesibleCargaGranel;
			item.AccesibleEnsaque = _accesibleEnsaque;
			item.IdSilo = _idSilo;
			item.DedicadoHarinas = _dedicadoHarinas;
			item.AccesibleGranulacion = _accesibleGranulacion;
			item.AdmisionMedicado = _admisionMedicado;
			item.IdSysFormulaArticulo = _idSysFormulaArticulo;
			item.EsInterno = _esInterno;
			item.EsVisible = _esVisible;
			item.SiloMicro = _siloMicro;
			item.BloqueadoPDA = _bloqueadoPDA;
			item.DestinoEnsaque = _destinoEnsaque;
			item.IdTipoSilo = _idTipoSilo;
			item.BloquearVaciado = _bloquearVaciado;
			item.BloquearLlenado = _bloquearLlenado;
			item.DestinoGranulacion = _destinoGranulacion;
			return item;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Id del silo
		/// </summary>
		/// <value name="IdSysSilo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Id del silo'
		/// </remarks>
		[Description("Id del silo"), Bindable(true)]
		public virtual int IdSysSilo
		{
			get
			{
				return entityData.IdSysSilo;
			}
			set
			{
				// Setting the same value does nothing, so no events fire and the state stays as it
				// is. The changing event carries the old value and the changed event carries the
				// new value. Only Unchanged moves to Changed; Added and Deleted are left alone.
				if (entityData.IdSysSilo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdSysSilo, entityData.IdSysSilo);
					entityData.IdSysSilo = value;
					// IdSysSilo is the only key column, so the key object is kept in step with it
					// here. Reading EntityId creates the key on first use, so this line also
					// brings that object into existence.
					EntityId.IdSysSilo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					// The changed event comes after the state update, so handlers already see the
					// entity as Changed.
					this.OnColumnChanged(GPSiloColumn.IdSysSilo, entityData.IdSysSilo);
					this.OnPropertyChanged("IdSysSilo");
				} // if
			}
		}
		/// <summary>
		/// Property for the original value of column IdSysSilo as it was loaded from some DataSource.
		/// /// <seealso cref="IdSysSilo"/>
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdSysSilo
		{
			get
			{
				return entityData.OriginalIdSysSilo;
			}
			set
			{
				entityData.OriginalIdSysSilo = value;
			}
		}

		/// <summary>
		/// Nombre del silo
		/// </summary>
		/// <value name="Silo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Nombre del silo'
		/// </remarks>
		[Description("Nombre del silo"), Bindable(true)]
		public virtual string Silo
		{
			get
			{
				return entityData.Silo;
			}
			set
			{
				if (entityData.Silo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.Silo, entityData.Silo);
					entityData.Silo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.Silo, entityData.Silo);
					this.OnPropertyChanged("Silo");
				} // if
			}
		}

		/// <summary>
		/// Dosificador asociado
		/// </summary>
		/// <value name="IdDosificador"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Dosificador asociado'
		/// </remarks>
		[Description("Dosificador asociado"), Bindable(true)]
		public virtual System.Nullable<int> IdDosificador
		{
			get
			{
				return entityData.IdDosificador;
			}
			set
			{
				// The comparison is lifted over nullable values. Null to null is no change, and
				// null to a value or a value to null is a change.
				if (entityData.IdDosificador != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdDosificador, entityData.IdDosificador);
					entityData.IdDosificador = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.IdDosificador, entityData.IdDosificador);
					this.OnPropertyChanged("IdDosificador");
				} // if
			}
		}

		/// <summary>
		/// Id del artículo que es acogido por el silo
		/// </summary>
		/// <value name="IdSysArticulo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Id del artículo que es acogido por el silo'
		/// </remarks>
		[Description("Id del artículo que es acogido por el silo"), Bindable(true)]
		public virtual System.Nullable<long> IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo;
			}
			set
			{
				if (entityData.IdSysArticulo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdSysArticulo, entityData.IdSysArticulo);
					entityData.IdSysArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.IdSysArticulo, entityData.IdSysArticulo);
					this.OnPropertyChanged("IdSysArticulo");
				} // if
			}
		}

		/// <summary>
		/// Prioridad del silo
		/// </summary>
		/// <value name="Prioridad"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Prioridad del silo'
		/// </remarks>
		[Description("Prioridad del silo"), Bindable(true)]
		public virtual int Prioridad
		{
			get
			{
				return entityData.Prioridad;
			}
			set
			{
				if (entityData.Prioridad != value) 
				{
					this.OnColumnChanging(GPSiloColumn.Prioridad, entityData.Prioridad);
					entityData.Prioridad = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.Prioridad, entityData.Prioridad);
					this.OnPropertyChanged("Prioridad");
				} // if
			}
		}

		/// <summary>
		/// Puede afinar
		/// </summary>
		/// <value name="PuedeAfinar"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Puede afinar'
		/// </remarks>
		[Description("Puede afinar"), Bindable(true)]
		public virtual bool PuedeAfinar
		{
			get
			{
				return entityData.PuedeAfinar;
			}
			set
			{
				if (entityData.PuedeAfinar != value) 
				{
					this.OnColumnChanging(GPSiloColumn.PuedeAfinar, entityData.PuedeAfinar);
					entityData.PuedeAfinar = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.PuedeAfinar, entityData.PuedeAfinar);
					this.OnPropertyChanged("PuedeAfinar");
				} // if
			}
		}

		/// <summary>
		/// Debe afinar
		/// </summary>
		/// <value name="DebeAfinar"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Debe afinar'
		/// </remarks>
		[Description("Debe afinar"), Bindable(true)]
		public virtual bool DebeAfinar
		{
			get
			{
				return entityData.DebeAfinar;
			}
			set
			{
				if (entityData.DebeAfinar != value) 
				{
					this.OnColumnChanging(GPSiloColumn.DebeAfinar, entityData.DebeAfinar);
					entityData.DebeAfinar = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.DebeAfinar, entityData.DebeAfinar);
					this.OnPropertyChanged("DebeAfinar");
				} // if
			}
		}

		/// <summary>
		/// Control variador
		/// </summary>
		/// <value name="ControlVariador"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Control variador'
		/// </remarks>
		[Description("Control variador"), Bindable(true)]
		public virtual bool ControlVariador
		{
			get
			{
				return entityData.ControlVariador;
			}
			set
			{
				if (entityData.ControlVariador != value) 
				{
					this.OnColumnChanging(GPSiloColumn.ControlVariador, entityData.ControlVariador);
					entityData.ControlVariador = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.ControlVariador, entityData.ControlVariador);
					this.OnPropertyChanged("ControlVariador");
				} // if
			}
		}

		/// <summary>
		/// Variador fino
		/// </summary>
		/// <value name="VarFino"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Variador fino'
		/// </remarks>
		[Description("Variador fino"), Bindable(true)]
		public virtual System.Nullable<int> VarFino
		{
			get
			{
				return entityData.VarFino;
			}
			set
			{
				if (entityData.VarFino != value) 
				{
					this.OnColumnChanging(GPSiloColumn.VarFino, entityData.VarFino);
					entityData.VarFino = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.VarFino, entityData.VarFino);
					this.OnPropertyChanged("VarFino");
				} // if
			}
		}

		/// <summary>
		/// Variador grueso
		/// </summary>
		/// <value name="VarGrueso"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Variador grueso'
		/// </remarks>
		[Description("Variador grueso"), Bindable(true)]
		public virtual System.Nullable<int> VarGrueso
		{
			get
			{
				return entityData.VarGrueso;
			}
			set
			{
				if (entityData.VarGrueso != value) 
				{
					this.OnColumnChanging(GPSiloColumn.VarGrueso, entityData.VarGrueso);
					entityData.VarGrueso = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.VarGrueso, entityData.VarGrueso);
					this.OnPropertyChanged("VarGrueso");
				} // if
			}
		}

		/// <summary>
		/// Variador a sin fin
		/// </summary>
		/// <value name="VarSA"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Variador a sin fin'
		/// </remarks>
		[Description("Variador a sin fin"), Bindable(true)]
		public virtual System.Nullable<int> VarSA
		{
			get
			{
				return entityData.VarSA;
			}
			set
			{
				if (entityData.VarSA != value) 
				{
					this.OnColumnChanging(GPSiloColumn.VarSA, entityData.VarSA);
					entityData.VarSA = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.VarSA, entityData.VarSA);
					this.OnPropertyChanged("VarSA");
				} // if
			}
		}

		/// <summary>
		/// Acoge un solo artículo
		/// </summary>
		/// <value name="MonoProducto"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Acoge un solo artículo'
		/// </remarks>
		[Description("Acoge un solo artículo"), Bindable(true)]
		public virtual bool MonoProducto
		{
			get
			{
				return entityData.MonoProducto;
			}
			set
			{
				if (entityData.MonoProducto != value) 
				{
					this.OnColumnChanging(GPSiloColumn.MonoProducto, entityData.MonoProducto);
					entityData.MonoProducto = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.MonoProducto, entityData.MonoProducto);
					this.OnPropertyChanged("MonoProducto");
				} // if
			}
		}

		/// <summary>
		/// Se puede cargar el silo directamente por piquera por operario
		/// </summary>
		/// <value name="AccesiblePiquera"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Se puede cargar el silo directamente por piquera por operario'
		/// </remarks>
		[Description("Se puede cargar el silo directamente por piquera por operario"), Bindable(true)]
		public virtual bool AccesiblePiquera
		{
			get
			{
				return entityData.AccesiblePiquera;
			}
			set
			{
				if (entityData.AccesiblePiquera != value) 
				{
					this.OnColumnChanging(GPSiloColumn.AccesiblePiquera, entityData.AccesiblePiquera);
					entityData.AccesiblePiquera = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.AccesiblePiquera, entityData.AccesiblePiquera);
					this.OnPropertyChanged("AccesiblePiquera");
				} // if
			}
		}

		/// <summary>
		/// Es posible la carga a granel
		/// </summary>
		/// <value name="AccesibleCargaGranel"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Es posible la carga a granel'
		/// </remarks>
		[Description("Es posible la carga a granel"), Bindable(true)]
		public virtual bool AccesibleCargaGranel
		{
			get
			{
				return entityData.AccesibleCargaGranel;
			}
			set
			{
				if (entityData.AccesibleCargaGranel != value) 
				{
					this.OnColumnChanging(GPSiloColumn.AccesibleCargaGranel, entityData.AccesibleCargaGranel);
					entityData.AccesibleCargaGranel = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.AccesibleCargaGranel, entityData.AccesibleCargaGranel);
					this.OnPropertyChanged("AccesibleCargaGranel");
				} // if
			}
		}

		/// <summary>
		/// Se puede cargar mediante operación de ensaque
		/// </summary>
		/// <value name="AccesibleEnsaque"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Se puede cargar mediante operación de ensaque'
		/// </remarks>
		[Description("Se puede cargar mediante operación de ensaque"), Bindable(true)]
		public virtual bool AccesibleEnsaque
		{
			get
			{
				return entityData.AccesibleEnsaque;
			}
			set
			{
				if (entityData.AccesibleEnsaque != value) 
				{
					this.OnColumnChanging(GPSiloColumn.AccesibleEnsaque, entityData.AccesibleEnsaque);
					entityData.AccesibleEnsaque = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.AccesibleEnsaque, entityData.AccesibleEnsaque);
					this.OnPropertyChanged("AccesibleEnsaque");
				} // if
			}
		}

		/// <summary>
		/// Id del silo
		/// </summary>
		/// <value name="IdSilo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Id del silo'
		/// </remarks>
		[Description("Id del silo"), Bindable(true)]
		public virtual int IdSilo
		{
			get
			{
				return entityData.IdSilo;
			}
			set
			{
				if (entityData.IdSilo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdSilo, entityData.IdSilo);
					entityData.IdSilo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.IdSilo, entityData.IdSilo);
					this.OnPropertyChanged("IdSilo");
				} // if
			}
		}

		/// <summary>
		/// Indica que el silo está dedicado exclusivamente a harinas
		/// </summary>
		/// <value name="DedicadoHarinas"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Indica que el silo está dedicado exclusivamente a harinas'
		/// </remarks>
		[Description("Indica que el silo está dedicado exclusivamente a harinas"), Bindable(true)]
		public virtual bool DedicadoHarinas
		{
			get
			{
				return entityData.DedicadoHarinas;
			}
			set
			{
				if (entityData.DedicadoHarinas != value) 
				{
					this.OnColumnChanging(GPSiloColumn.DedicadoHarinas, entityData.DedicadoHarinas);
					entityData.DedicadoHarinas = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.DedicadoHarinas, entityData.DedicadoHarinas);
					this.OnPropertyChanged("DedicadoHarinas");
				} // if
			}
		}

		/// <summary>
		/// Es posible la carga mediante la operación de granulado
		/// </summary>
		/// <value name="AccesibleGranulacion"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Es posible la carga mediante la operación de granulado'
		/// </remarks>
		[Description("Es posible la carga mediante la operación de granulado"), Bindable(true)]
		public virtual bool AccesibleGranulacion
		{
			get
			{
				return entityData.AccesibleGranulacion;
			}
			set
			{
				if (entityData.AccesibleGranulacion != value) 
				{
					this.OnColumnChanging(GPSiloColumn.AccesibleGranulacion, entityData.AccesibleGranulacion);
					entityData.AccesibleGranulacion = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.AccesibleGranulacion, entityData.AccesibleGranulacion);
					this.OnPropertyChanged("AccesibleGranulacion");
				} // if
			}
		}

		/// <summary>
		/// Mecanismo de transporte
		/// </summary>
		/// <value name="AdmisionMedicado"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Mecanismo de transporte'
		/// </remarks>
		[Description("Mecanismo de transporte"), Bindable(true)]
		public virtual int AdmisionMedicado
		{
			get
			{
				return entityData.AdmisionMedicado;
			}
			set
			{
				if (entityData.AdmisionMedicado != value) 
				{
					this.OnColumnChanging(GPSiloColumn.AdmisionMedicado, entityData.AdmisionMedicado);
					entityData.AdmisionMedicado = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.AdmisionMedicado, entityData.AdmisionMedicado);
					this.OnPropertyChanged("AdmisionMedicado");
				} // if
			}
		}

		/// <summary>
		/// Referencia a una formula de un artículo
		/// </summary>
		/// <value name="IdSysFormulaArticulo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Referencia a una formula de un artículo'
		/// </remarks>
		[Description("Referencia a una formula de un artículo"), Bindable(true)]
		public virtual System.Nullable<long> IdSysFormulaArticulo
		{
			get
			{
				return entityData.IdSysFormulaArticulo;
			}
			set
			{
				if (entityData.IdSysFormulaArticulo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
					entityData.IdSysFormulaArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.IdSysFormulaArticulo, entityData.IdSysFormulaArticulo);
					this.OnPropertyChanged("IdSysFormulaArticulo");
				} // if
			}
		}

		/// <summary>
		/// Es un silo interno de recepción o envio
		/// </summary>
		/// <value name="EsInterno"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Es un silo interno de recepción o envio'
		/// </remarks>
		[Description("Es un silo interno de recepción o envio"), Bindable(true)]
		public virtual bool EsInterno
		{
			get
			{
				return entityData.EsInterno;
			}
			set
			{
				if (entityData.EsInterno != value) 
				{
					this.OnColumnChanging(GPSiloColumn.EsInterno, entityData.EsInterno);
					entityData.EsInterno = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.EsInterno, entityData.EsInterno);
					this.OnPropertyChanged("EsInterno");
				} // if
			}
		}

		/// <summary>
		/// Es visible o no
		/// </summary>
		/// <value name="EsVisible"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Es visible o no'
		/// </remarks>
		[Description("Es visible o no"), Bindable(true)]
		public virtual bool EsVisible
		{
			get
			{
				return entityData.EsVisible;
			}
			set
			{
				if (entityData.EsVisible != value) 
				{
					this.OnColumnChanging(GPSiloColumn.EsVisible, entityData.EsVisible);
					entityData.EsVisible = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.EsVisible, entityData.EsVisible);
					this.OnPropertyChanged("EsVisible");
				} // if
			}
		}

		/// <summary>
		/// Silo micro
		/// </summary>
		/// <value name="SiloMicro"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Silo micro'
		/// </remarks>
		[Description("Silo micro"), Bindable(true)]
		public virtual System.Nullable<bool> SiloMicro
		{
			get
			{
				return entityData.SiloMicro;
			}
			set
			{
				if (entityData.SiloMicro != value) 
				{
					this.OnColumnChanging(GPSiloColumn.SiloMicro, entityData.SiloMicro);
					entityData.SiloMicro = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.SiloMicro, entityData.SiloMicro);
					this.OnPropertyChanged("SiloMicro");
				} // if
			}
		}

		/// <summary>
		/// 'Silo bloqueado en la PDA
		/// </summary>
		/// <value name="BloqueadoPDA"></value>
		/// <remarks>
		/// Based on table Comment ::> ''Silo bloqueado en la PDA'
		/// </remarks>
		[Description("'Silo bloqueado en la PDA"), Bindable(true)]
		public virtual System.Nullable<bool> BloqueadoPDA
		{
			get
			{
				return entityData.BloqueadoPDA;
			}
			set
			{
				if (entityData.BloqueadoPDA != value) 
				{
					this.OnColumnChanging(GPSiloColumn.BloqueadoPDA, entityData.BloqueadoPDA);
					entityData.BloqueadoPDA = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.BloqueadoPDA, entityData.BloqueadoPDA);
					this.OnPropertyChanged("BloqueadoPDA");
				} // if
			}
		}

		/// <summary>
		/// Indica si el silo es útil en operaciones de ensaque
		/// </summary>
		/// <value name="DestinoEnsaque"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Indica si el silo es útil en operaciones de ensaque'
		/// </remarks>
		[Description("Indica si el silo es útil en operaciones de ensaque"), Bindable(true)]
		public virtual bool DestinoEnsaque
		{
			get
			{
				return entityData.DestinoEnsaque;
			}
			set
			{
				if (entityData.DestinoEnsaque != value) 
				{
					this.OnColumnChanging(GPSiloColumn.DestinoEnsaque, entityData.DestinoEnsaque);
					entityData.DestinoEnsaque = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.DestinoEnsaque, entityData.DestinoEnsaque);
					this.OnPropertyChanged("DestinoEnsaque");
				} // if
			}
		}

		/// <summary>
		/// Id TipoSilo
		/// </summary>
		/// <value name="IdTipoSilo"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Id TipoSilo'
		/// </remarks>
		[Description("Id TipoSilo"), Bindable(true)]
		public virtual int IdTipoSilo
		{
			get
			{
				return entityData.IdTipoSilo;
			}
			set
			{
				if (entityData.IdTipoSilo != value) 
				{
					this.OnColumnChanging(GPSiloColumn.IdTipoSilo, entityData.IdTipoSilo);
					entityData.IdTipoSilo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.IdTipoSilo, entityData.IdTipoSilo);
					this.OnPropertyChanged("IdTipoSilo");
				} // if
			}
		}

		/// <summary>
		/// Bloquear vaciado silo
		/// </summary>
		/// <value name="BloquearVaciado"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Bloquear vaciado silo'
		/// </remarks>
		[Description("Bloquear vaciado silo"), Bindable(true)]
		public virtual bool BloquearVaciado
		{
			get
			{
				return entityData.BloquearVaciado;
			}
			set
			{
				if (entityData.BloquearVaciado != value) 
				{
					this.OnColumnChanging(GPSiloColumn.BloquearVaciado, entityData.BloquearVaciado);
					entityData.BloquearVaciado = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.BloquearVaciado, entityData.BloquearVaciado);
					this.OnPropertyChanged("BloquearVaciado");
				} // if
			}
		}

		/// <summary>
		/// Bloquear llenado silo
		/// </summary>
		/// <value name="BloquearLlenado"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Bloquear llenado silo'
		/// </remarks>
		[Description("Bloquear llenado silo"), Bindable(true)]
		public virtual bool BloquearLlenado
		{
			get
			{
				return entityData.BloquearLlenado;
			}
			set
			{
				if (entityData.BloquearLlenado != value) 
				{
					this.OnColumnChanging(GPSiloColumn.BloquearLlenado, entityData.BloquearLlenado);
					entityData.BloquearLlenado = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.BloquearLlenado, entityData.BloquearLlenado);
					this.OnPropertyChanged("BloquearLlenado");
				} // if
			}
		}

		/// <summary>
		/// Destino granulación
		/// </summary>
		/// <value name="DestinoGranulacion"></value>
		/// <remarks>
		/// Based on table Comment ::> 'Destino granulación'
		/// </remarks>
		[Description("Destino granulación"), Bindable(true)]
		public virtual bool DestinoGranulacion
		{
			get
			{
				return entityData.DestinoGranulacion;
			}
			set
			{
				if (entityData.DestinoGranulacion != value) 
				{
					this.OnColumnChanging(GPSiloColumn.DestinoGranulacion, entityData.DestinoGranulacion);
					entityData.DestinoGranulacion = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					this.OnColumnChanged(GPSiloColumn.DestinoGranulacion, entityData.DestinoGranulacion);
					this.OnPropertyChanged("DestinoGranulacion");
				} // if
			}
		}

		/// <summary>
		/// Reference to the original <c>Almacen</c> data instance without an open relationship
		/// Not affected by dirty changes.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false),Bindable(false)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysSiloSource
		{
			// Source references are plain fields of the data object. Setting one raises no events,
			// does not change the state, and is not counted by the change checks.
			get {return entityData.IdSysSiloSource;}
			set {entityData.IdSysSiloSource = value;}
		}

		/// <summary>
		/// Reference to the original <c>Formula</c> data instance without an open relationship
		/// Not affected by dirty changes.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false),Bindable(false)]
		public virtual Obvobex.Altrix.Model.Formula IdSysFormulaArticuloSource
		{
			get {return entityData.IdSysFormulaArticuloSource;}
			set {entityData.IdSysFormulaArticuloSource = value;}
		}

		/// <summary>
		/// Reference to the original <c>GPArticulo</c> data instance without an open relationship
		/// Not affected by dirty changes.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false),Bindable(false)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
		{
			get {return entityData.IdSysArticuloSource;}
			set {entityData.IdSysArticuloSource = value;}
		}

		/// <summary>
		/// Reference to the original <c>GPDosificador</c> data instance without an open relationship
		/// Not affected by dirty changes.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false),Bindable(false)]
		public virtual Obvobex.Altrix.Model.GPDosificador IdDosificadorSource
		{
			get {return entityData.IdDosificadorSource;}
			set {entityData.IdDosificadorSource = value;}
		}
		
		/// <summary> 
		/// Collection of GPPesadaEntrada (clase).
		/// Foreign Key Name: FK_GPPesadaEntrada_GPSilo (IdSysSiloDestino)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection
		{
			// The getter never returns null, because an empty list is created on first read.
			// Setting null is allowed, and the next read creates a new empty list.
			get { return entityData.GPPesadaEntradaCollection; }
			set { entityData.GPPesadaEntradaCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPOperacionGranulacion (clase).
		/// Foreign Key Name: FK_GPOperacionesGranulacion_GPSilo (IdSysSiloDestino)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloDestino
		{
			get { return entityData.GPOperacionGranulacionCollectionGetByIdSysSiloDestino; }
			set { entityData.GPOperacionGranulacionCollectionGetByIdSysSiloDestino = value; }
		}
		
		/// <summary> 
		/// Collection of GPBatch (clase).
		/// Foreign Key Name: FK_BATCH_GPSILO (IdSysSiloDestino)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPBatch> GPBatchCollection
		{
			get { return entityData.GPBatchCollection; }
			set { entityData.GPBatchCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPOrdenProduccion (clase).
		/// Foreign Key Name: FK_GPORDENPRODUCCION_GPSILODESTINO (IdSysSiloDestino)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloDestino
		{
			get { return entityData.GPOrdenProduccionCollectionGetByIdSysSiloDestino; }
			set { entityData.GPOrdenProduccionCollectionGetByIdSysSiloDestino = value; }
		}
		
		/// <summary> 
		/// Collection of GPOrdenProduccion (clase).
		/// Foreign Key Name: FK_GPORDENPRODUCCION_GPSILOORIGEN (IdSysSiloOrigen)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloOrigen
		{
			get { return entityData.GPOrdenProduccionCollectionGetByIdSysSiloOrigen; }
			set { entityData.GPOrdenProduccionCollectionGetByIdSysSiloOrigen = value; }
		}
		
		/// <summary> 
		/// Collection of GPLineaOrdenCarga (clase).
		/// Foreign Key Name: FK_GPLineaOrdenCarga_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get { return entityData.GPLineaOrdenCargaCollection; }
			set { entityData.GPLineaOrdenCargaCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPOperacionEnsaque (clase).
		/// Foreign Key Name: FK_GPOperacionEnsaque_GPSiloDestino (IdSysSiloDestino)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloDestino
		{
			get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino; }
			set { entityData.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino = value; }
		}
		
		/// <summary> 
		/// Collection of GPDetallePesadaSalida (clase).
		/// Foreign Key Name: FK_GPDetallePesadaSalida_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
		{
			get { return entityData.GPDetallePesadaSalidaCollection; }
			set { entityData.GPDetallePesadaSalidaCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPOperacionEnsaque (clase).
		/// Foreign Key Name: FK_GPOperacionEnsaque_GPSiloOrigen (IdSysSiloOrigen)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen
		{
			get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen; }
			set { entityData.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen = value; }
		}
		
		/// <summary> 
		/// Collection of GPDetalleOperacionEnsaque (clase).
		/// Foreign Key Name: FK_GPDetalleOperacionEnsaque_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
		{
			get { return entityData.GPDetalleOperacionEnsaqueCollection; }
			set { entityData.GPDetalleOperacionEnsaqueCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPDetalleGranulacion (clase).
		/// Foreign Key Name: FK_GPDetalleGranulacion_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPDetalleGranulacion> GPDetalleGranulacionCollection
		{
			get { return entityData.GPDetalleGranulacionCollection; }
			set { entityData.GPDetalleGranulacionCollection = value; }
		}
		
		/// <summary> 
		/// Collection of SilosAlternativos (clase).
		/// Foreign Key Name: FK_SilosAlternativos_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.SilosAlternativos> SilosAlternativosCollection
		{
			get { return entityData.SilosAlternativosCollection; }
			set { entityData.SilosAlternativosCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPOperacionGranulacion (clase).
		/// Foreign Key Name: FK_GPOperacionesGranulacion_GPSiloOrigen (IdSysSiloOrigen)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloOrigen
		{
			get { return entityData.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen; }
			set { entityData.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen = value; }
		}
		
		/// <summary> 
		/// Collection of GPPesadaSalida (clase).
		/// Foreign Key Name: FK_GPPesadaSalida_GPSilo (IdSysSiloOrigen)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return entityData.GPPesadaSalidaCollection; }
			set { entityData.GPPesadaSalidaCollection = value; }
		}
		
		/// <summary> 
		/// Collection of GPDetalleBatch (clase).
		/// Foreign Key Name: FK_GPDetalleBatch_GPSilo (IdSysSilo)
		/// </summary>
		[Bindable(false)]
		public virtual TList<Obvobex.Altrix.Model.GPDetalleBatch> GPDetalleBatchCollection
		{
			get { return entityData.GPDetalleBatchCollection; }
			set { entityData.GPDetalleBatchCollection = value; }
		}
			
        #endregion
		
		#region Validation
		/// <summary>
		/// Add your custom validation rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The name must be present and at most 75 characters long. Other columns have no rules
			// here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Silo", "Silo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Silo", "Silo", 75));

			// The static event lets other code add rules to every silo after the built-in ones.
			// Handlers receive the entity whose rules are being built.
			if (GPSiloBase.AfterAddValidationRules != null)
				GPSiloBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Meta Data
		/// <summary>
		/// This is a static property that provides quick access to the schema of this table.
		/// </summary>
		/// <value>Instance of the TableSchema.GPSilo class.</value>
		/// <remarks>This property should only be accesses in design-time by Visual Studio and other tools.</remarks>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// The table name is fixed, whatever subclass is in use.
			get { return "GPSilo"; }
		}

		/// <summary>
		/// This is a static property that provides quick access to the schema of this table.
		/// </summary>
		/// <value name="TableColumns">Instance of the TableSchema.GPSilo class.</value>
		/// <remarks>This property should only be accesses in design-time by Visual Studio and other tools.</remarks>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				// These names follow the column order used by the constructor and by CreateGPSilo.
				// Code that reads columns by position depends on that order.
				return new string[]{"IdSysSilo", "Silo", "IdDosificador", "IdSysArticulo", "Prioridad", "PuedeAfinar", "DebeAfinar", "ControlVariador", "VarFino", "VarGrueso", "VarSA", "MonoProducto", "AccesiblePiquera", "AccesibleCargaGranel", "AccesibleEnsaque", "IdSilo", "DedicadoHarinas", "AccesibleGranulacion", "AdmisionMedicado", "IdSysFormulaArticulo", "EsInterno", "EsVisible", "SiloMicro", "BloqueadoPDA", "DestinoEnsaque", "idTipoSilo", "BloquearVaciado", "BloquearLlenado", "DestinoGranulacion"}; 
			}
		}
		
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Occurs when canceling an AddNew operation (inserting a data row).
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary> 
		public void OnCancelAddNew()
		{
			// The event is skipped while entity events are suppressed. It is read into a local
			// before it is invoked.
			if (!base.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				} // if
			} // if
		}

		/// <summary>
		/// BeginEdit belongs to the data binding interface. Outside binding, it only snapshots the
		/// current values.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
			    // The snapshot is taken only on the first BeginEdit of an edit. Nested or repeated
			    // BeginEdit calls keep the first snapshot, so CancelEdit goes back to the values
			    // from before the whole edit. Clone is a shallow copy of the fields, and reference
			    // sources are copied through MakeCopyOf only when set.
			    backupData = this.entityData.Clone() as GPSiloEntityData;
				inTxn = true;
			} // if
		}

		/// <remarks>
		/// If your object has complex data or object members,
		/// you must add code to perform a deep copy of those members when taking your snapshot data.
		/// You may be able to create a generic deep-copy routine to handle all business objects created from generator.
		/// </remarks>
		void IEditableObject.CancelEdit()
		{
		    // CancelEdit outside an edit does nothing, and so does a second call.
		    if (inTxn)
		    {
		        // The whole data object is swapped back, so the column values, the source
		        // references, the collections and the EntityState all return to the snapshot
		        // together.
		        this.entityData = backupData;
		        this.backupData = null;
		        inTxn = false;

		        // A row that was added through data binding and then cancelled is taken out of its
		        // binding list again. Without a parent collection the entity just keeps its
		        // restored values.
		        if(this.bindingIsNew)
		        {
		            if(parentCollection != null)
		                parentCollection.Remove((GPSilo)(object)this);
		        }
            }
		}

		/// <summary>
		/// EndEdit keeps the current values and drops the snapshot. It only acts while an edit is
		/// open, so a second EndEdit does nothing.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
			    // The snapshot is dropped before the state is settled. A later CancelEdit then has
			    // nothing to restore.
			    this.backupData = null;

			    if (this.IsDirty)
			    {
			        // A row created through data binding becomes Added when it ends dirty. An
			        // existing Unchanged row becomes Changed. Rows already Added or Changed keep
			        // their state.
			        if(bindingIsNew)
			        {
			            this.EntityState = EntityState.Added;
			            this.bindingIsNew = false;
			        }
			        else if(this.EntityState == EntityState.Unchanged)
			            this.EntityState = EntityState.Changed;
			    }

				// The binding-new mark is cleared even when nothing changed, so a later CancelEdit
				// no longer removes this row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			} // if
		}

        /// <summary>
		/// Gets or sets the parent collection for this entity. This property is used by data binding.
		/// </summary>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a list of GPSilo makes the parent null, because the cast with
			// "as" yields null.
			set { parentCollection = value as TList<Obvobex.Altrix.Model.GPSilo>; }
		}

		/// <summary>
		/// This method is the only place where the parent list learns of a column change.
		/// </summary>
		void OnEntityChanged()
		{
			// The parent list is told about changes only outside an edit and only when events are
			// on. Changes made between BeginEdit and EndEdit therefore do not reach the list one
			// by one.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged((object)this as GPSilo);
			} // if
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Returns a copy of this instance or for cloned instances, returns a clone of the original instance.
		/// </summary>
		/// <returns>GPSilo Copy()</returns>
		/// <seealso cref="MakeCopyOf"/>
		public virtual GPSilo Copy()
		{
		    // A null dictionary makes the protected overload start a new one.
		    return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this instance or for cloned instances, returns a clone of the original instance.
		/// </summary>
		/// <remarks>This Clone method performs a deep copy (follows hierarchial relationships) of this entity.</remarks>	
        /// <param name="existingCopies"></param>
		/// <returns>GPSilo Copy()</returns>
		/// <seealso cref="MakeCopyOf"/>
		protected virtual GPSilo Copy(IDictionary existingCopies)
		{			
			// A null dictionary starts a new copy graph rooted at this silo.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();		
			} // if  
			
			// Copy always builds a GPSilo, even when called on a subclass of GPSilo, so members
			// added by the subclass are not carried over.
			GPSilo item = new GPSilo();

			// The new copy is registered before any related object is copied. A relation that
			// leads back to this silo then finds this copy in the dictionary instead of copying
			// the silo again without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, item);

			// Events stay off while the copy is filled, so its setters raise no ColumnChanging or
			// ColumnChanged events and notify no parent collection. A new entity starts in the
			// Added state, and the setters only switch Unchanged to Changed, so filling the copy
			// leaves it Added until the state is copied near the end.
			item.SuppressEntityEvents = true;
			item.IdSysSilo = this.IdSysSilo;
			// OriginalIdSysSilo has no setter side effects and no constructor parameter, so it is
			// copied explicitly to keep the copy's original key.
			item.OriginalIdSysSilo = this.OriginalIdSysSilo;
			item.Silo = this.Silo;
			item.IdDosificador = this.IdDosificador;
			item.IdSysArticulo = this.IdSysArticulo;
			item.Prioridad = this.Prioridad;
			item.PuedeAfinar = this.PuedeAfinar;
			item.DebeAfinar = this.DebeAfinar;
			item.ControlVariador = this.ControlVariador;
			item.VarFino = this.VarFino;
			item.VarGrueso = this.VarGrueso;
			item.VarSA = this.VarSA;
			item.MonoProducto = this.MonoProducto;
			item.AccesiblePiquera = this.AccesiblePiquera;
			item.AccesibleCargaGranel = this.AccesibleCargaGranel;
			item.AccesibleEnsaque = this.AccesibleEnsaque;
			item.IdSilo = this.IdSilo;
			item.DedicadoHarinas = this.DedicadoHarinas;
			item.AccesibleGranulacion = this.AccesibleGranulacion;
			item.AdmisionMedicado = this.AdmisionMedicado;
			item.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
			item.EsInterno = this.EsInterno;
			item.EsVisible = this.EsVisible;
			item.SiloMicro = this.SiloMicro;
			item.BloqueadoPDA = this.BloqueadoPDA;
			item.DestinoEnsaque = this.DestinoEnsaque;
			item.IdTipoSilo = this.IdTipoSilo;
			item.BloquearVaciado = this.BloquearVaciado;
			item.BloquearLlenado = this.BloquearLlenado;
			item.DestinoGranulacion = this.DestinoGranulacion;
			// A related entity that is already in the dictionary is reused rather than copied
			// again. This keeps an object shared by several entities in the graph shared in the
			// copied graph as well. A null source goes to MakeCopyOf, which returns null.
			if(this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
				item.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Almacen;
			else
				item.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as Almacen;
			if(this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
				item.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Formula;
			else
				item.IdSysFormulaArticuloSource = MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Formula;
			if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				item.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				item.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			if(this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
				item.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as GPDosificador;
			else
				item.IdDosificadorSource = MakeCopyOf(this.IdDosificadorSource, existingCopies) as GPDosificador;
			
			// Custom fields are copied by name through SetPropertyValue, after the column values
			// and before the collections.
			foreach (DictionaryEntry k in this.CustomFields)
				item.SetPropertyValue(k.Key.ToString(), k.Value);
			
			// Each child collection goes through the same dictionary, so a child that refers back
			// to this silo or to another copied entity lands on the same copy. Reading the
			// collection here creates it if it was still empty, so the copy always has all
			// collections set.
			item.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			item.GPOperacionGranulacionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloDestino, existingCopies);
			item.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPBatchCollection, existingCopies);
			item.GPOrdenProduccionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloDestino, existingCopies);
			item.GPOrdenProduccionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloOrigen, existingCopies);
			item.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
			item.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino, existingCopies);
			item.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
			item.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen, existingCopies);
			item.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
			item.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleGranulacion>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
			item.SilosAlternativosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.SilosAlternativosCollection, existingCopies);
			item.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen, existingCopies);
			item.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			item.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>) Obvobex.Altrix.Model.GPSiloBase.MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
			// The state is copied last, because the setters above could otherwise leave a
			// different state on the copy. A copy of an Unchanged silo is therefore Unchanged too,
			// not Added.
			item.EntityState = this.EntityState;
			// Events are switched back on only after the copy is complete, so listeners never see
			// a half-filled copy.
			item.SuppressEntityEvents = false;
			return item;
		}
		#region ICloneable Members

		/// <summary>
		/// Returns a copy of this instance or for cloned instances, returns a clone of the original instance.
		/// </summary>
        /// <returns>object ICloneable.Clone()</returns>
		public object Clone()
		{
			// The cast to GPSilo fails for any other subclass of this base.
			return ((GPSilo)(object)this).Copy();
		}

		/// <summary>
		/// Returns a copy of this instance or for cloned instances, returns a clone of the original instance.
		/// </summary>
		/// <remarks>This Clone method performs a deep copy (follows hierarchial relationships) of this entity.</remarks>	
		/// <param name="existingCopies"></param>
        /// <returns>object ICloneableEx.Clone(IDictionary existingCopies)</returns>
		public object Clone(IDictionary existingCopies)
		{
			// The dictionary is passed through so that cycles and shared objects across a larger
			// copy resolve to one copy each.
			return ((GPSilo)this).Copy(existingCopies);
		}
	
		/// <summary>
		/// Similar to the MSDN Sample Code
		/// see http://msdn2.microsoft.com/en-us/library/ms173130(VS.80).aspx last touch 04-18-2006	
		/// you can use this static method to clone most entity properties
		/// Object x = e.g. GPSilo 
		/// </summary>
		static public object MakeCopyOf(object x)
		{
			// Null is returned unchanged, so callers can pass unset references without a check.
			if (x == null) return null;
			
			// if this type implements the ICloneable interface
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			} // if

            // Anything that is not cloneable fails here rather than being shared between the
            // original and the copy.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// uses ICloneableEx.Clone(IDictionary existingCopies)
		/// Similar to the MSDN Sample Code
		/// see http://msdn2.microsoft.com/en-us/library/ms173130(VS.80).aspx last touch 04-18-2006	
		/// you can use this static method to clone most entity properties
		/// Object x = e.g. GPSilo 
		/// </summary>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null is returned unchanged here too, which is why Copy can pass unset sources
			// straight through.
			if (x == null) return null;
			
			//	if this type implements the ICloneableEx interface
			if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so that the shared dictionary reaches deeper levels.
				// Plain ICloneable objects are cloned without it, so shared references below them
				// are not kept shared.
				return ((ICloneableEx)x).Clone(existingCopies);
			} // if
			
			// if this type implements the ICloneable interface
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			} // if

            // Values that support neither interface raise NotSupportedException. Null returns null
            // and never reaches this line.
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

	    /// <summary>
	    /// Returns a copy of this instance or for cloned instances, returns a clone of the original instance.
	    /// </summary>
	    /// <remarks>This Clone method performs a deep copy (follows hierarchial relationships) of this entity.</remarks>	
	    /// <returns>GPSilo DeepCopy()</returns>
	    /// <seealso cref="MakeCopyOf"/>
	    public virtual GPSilo DeepCopy()
	    {
	        // The copy goes through EntityHelper.Clone instead of Copy, so it follows whatever
	        // rules that helper applies.
	        return EntityHelper.Clone<GPSilo>(this as GPSilo);
	    }
		#endregion
		#endregion
		
		#region Changed/Original Property Getters
		/// <summary>
		/// Cancels any unsaved/uncommitted data changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Any open edit is cancelled first, then the data is replaced. With a saved original
			// the values return to a clone of it, and that clone carries the state the original
			// had. Without one, the entity becomes a fresh empty data object in the Added state,
			// and every column goes back to its default.
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used so that later edits do not alter the saved original.
				this.entityData = (GPSiloEntityData)_originalData.Clone();
			}
			else
			{
				this.entityData = new GPSiloEntityData();
			} // else
		} // CancelChanges

		/// <summary>
		/// Accepts (commits) any unsaved/uncommitted data changes.
		/// </summary>
		/// <remarks>
		/// For internal process use only!
		/// This method does not commit changes to the database as
		/// that is accomplished by the Provider. This method commits
		/// changes to the client-side instance.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base class does its own commit first, and only then is the snapshot taken. The
			// saved original therefore holds the state the base call left behind.
			base.AcceptChanges ();
			this._originalData = null;
			// A clone is stored so that later setter calls do not change the saved original.
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity read from this snapshot.
			this._originalData = (GPSiloEntityData)this.entityData.Clone();
		} // AcceptChanges
		
		/// <summary>
		/// Returns true if the passed column name has been modified since the last load/save operation.
		/// </summary>
		/// <returns>
		/// Returns true if the passed column name has been modified since the last load/save operation; otherwise else returns false.
		/// </returns>
		public bool IsPropertyChanged(GPSiloColumn column)
		{
			// Each case compares the current value with the value from the last AcceptChanges.
			// Nullable columns compare by value, so null against null counts as unchanged. A
			// column not listed returns false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GPSiloColumn.IdSysSilo:
					return entityData.IdSysSilo != _originalData.IdSysSilo;
				case GPSiloColumn.Silo:
					return entityData.Silo != _originalData.Silo;
				case GPSiloColumn.IdDosificador:
					return entityData.IdDosificador != _originalData.IdDosificador;
				case GPSiloColumn.IdSysArticulo:
					return entityData.IdSysArticulo != _originalData.IdSysArticulo;
				case GPSiloColumn.Prioridad:
					return entityData.Prioridad != _originalData.Prioridad;
				case GPSiloColumn.PuedeAfinar:
					return entityData.PuedeAfinar != _originalData.PuedeAfinar;
				case GPSiloColumn.DebeAfinar:
					return entityData.DebeAfinar != _originalData.DebeAfinar;
				case GPSiloColumn.ControlVariador:
					return entityData.ControlVariador != _originalData.ControlVariador;
				case GPSiloColumn.VarFino:
					return entityData.VarFino != _originalData.VarFino;
				case GPSiloColumn.VarGrueso:
					return entityData.VarGrueso != _originalData.VarGrueso;
				case GPSiloColumn.VarSA:
					return entityData.VarSA != _originalData.VarSA;
				case GPSiloColumn.MonoProducto:
					return entityData.MonoProducto != _originalData.MonoProducto;
				case GPSiloColumn.AccesiblePiquera:
					return entityData.AccesiblePiquera != _originalData.AccesiblePiquera;
				case GPSiloColumn.AccesibleCargaGranel:
					return entityData.AccesibleCargaGranel != _originalData.AccesibleCargaGranel;
				case GPSiloColumn.AccesibleEnsaque:
					return entityData.AccesibleEnsaque != _originalData.AccesibleEnsaque;
				case GPSiloColumn.IdSilo:
					return entityData.IdSilo != _originalData.IdSilo;
				case GPSiloColumn.DedicadoHarinas:
					return entityData.DedicadoHarinas != _originalData.DedicadoHarinas;
				case GPSiloColumn.AccesibleGranulacion:
					return entityData.AccesibleGranulacion != _originalData.AccesibleGranulacion;
				case GPSiloColumn.AdmisionMedicado:
					return entityData.AdmisionMedicado != _originalData.AdmisionMedicado;
				case GPSiloColumn.IdSysFormulaArticulo:
					return entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo;
				case GPSiloColumn.EsInterno:
					return entityData.EsInterno != _originalData.EsInterno;
				case GPSiloColumn.EsVisible:
					return entityData.EsVisible != _originalData.EsVisible;
				case GPSiloColumn.SiloMicro:
					return entityData.SiloMicro != _originalData.SiloMicro;
				case GPSiloColumn.BloqueadoPDA:
					return entityData.BloqueadoPDA != _originalData.BloqueadoPDA;
				case GPSiloColumn.DestinoEnsaque:
					return entityData.DestinoEnsaque != _originalData.DestinoEnsaque;
				case GPSiloColumn.IdTipoSilo:
					return entityData.IdTipoSilo != _originalData.IdTipoSilo;
				case GPSiloColumn.BloquearVaciado:
					return entityData.BloquearVaciado != _originalData.BloquearVaciado;
				case GPSiloColumn.BloquearLlenado:
					return entityData.BloquearLlenado != _originalData.BloquearLlenado;
				case GPSiloColumn.DestinoGranulacion:
					return entityData.DestinoGranulacion != _originalData.DestinoGranulacion;
				default:
					return false;
			} // Switch
		}
		
		/// <summary>
		/// Returns true if any of the property values for this entity have changed since the 
		/// load/save operation.
		/// </summary>
		/// <returns>
		/// Returns true if any of the property values for this entity have changed since the 
		/// load/save operation; otherwise returns false.
		/// </returns>
		public bool HasDataChanged()
		{
			// The OR stops evaluating further comparisons once one column differs. Only column
			// values count; collections, source references and EntityState are not compared.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || (entityData.IdSysSilo != _originalData.IdSysSilo);
			result = result || (entityData.Silo != _originalData.Silo);
			result = result || (entityData.IdDosificador != _originalData.IdDosificador);
			result = result || (entityData.IdSysArticulo != _originalData.IdSysArticulo);
			result = result || (entityData.Prioridad != _originalData.Prioridad);
			result = result || (entityData.PuedeAfinar != _originalData.PuedeAfinar);
			result = result || (entityData.DebeAfinar != _originalData.DebeAfinar);
			result = result || (entityData.ControlVariador != _originalData.ControlVariador);
			result = result || (entityData.VarFino != _originalData.VarFino);
			result = result || (entityData.VarGrueso != _originalData.VarGrueso);
			result = result || (entityData.VarSA != _originalData.VarSA);
			result = result || (entityData.MonoProducto != _originalData.MonoProducto);
			result = result || (entityData.AccesiblePiquera != _originalData.AccesiblePiquera);
			result = result || (entityData.AccesibleCargaGranel != _originalData.AccesibleCargaGranel);
			result = result || (entityData.AccesibleEnsaque != _originalData.AccesibleEnsaque);
			result = result || (entityData.IdSilo != _originalData.IdSilo);
			result = result || (entityData.DedicadoHarinas != _originalData.DedicadoHarinas);
			result = result || (entityData.AccesibleGranulacion != _originalData.AccesibleGranulacion);
			result = result || (entityData.AdmisionMedicado != _originalData.AdmisionMedicado);
			result = result || (entityData.IdSysFormulaArticulo != _originalData.IdSysFormulaArticulo);
			result = result || (entityData.EsInterno != _originalData.EsInterno);
			result = result || (entityData.EsVisible != _originalData.EsVisible);
			result = result || (entityData.SiloMicro != _originalData.SiloMicro);
			result = result || (entityData.BloqueadoPDA != _originalData.BloqueadoPDA);
			result = result || (entityData.DestinoEnsaque != _originalData.DestinoEnsaque);
			result = result || (entityData.IdTipoSilo != _originalData.IdTipoSilo);
			result = result || (entityData.BloquearVaciado != _originalData.BloquearVaciado);
			result = result || (entityData.BloquearLlenado != _originalData.BloquearLlenado);
			result = result || (entityData.DestinoGranulacion != _originalData.DestinoGranulacion);
			return result;
		} // HasDataChanged
		
		/// <summary>
		/// Returns a GPSilo object with original property values since the last load/save operation.
		/// </summary>
		/// <remarks>
		/// Useful if you need to lookup the original value of a changed column.
		/// </remarks>
		/// <returns>
		/// Returns a GPSilo object with original property values since the last load/save operation.
		/// </returns>
		public GPSilo GetOriginalEntity()
		{
			// The original entity is built through CreateGPSilo, so it comes out in the Added
			// state and without OriginalIdSysSilo. With no saved original, a full copy of the
			// current entity is returned instead, collections included.
			if (this._originalData != null)
				return Obvobex.Altrix.Model.GPSilo.CreateGPSilo(this._originalData.IdSysSilo, this._originalData.Silo, this._originalData.IdDosificador, this._originalData.IdSysArticulo, this._originalData.Prioridad, this._originalData.PuedeAfinar, this._originalData.DebeAfinar, this._originalData.ControlVariador, this._originalData.VarFino, this._originalData.VarGrueso, this._originalData.VarSA, this._originalData.MonoProducto, this._originalData.AccesiblePiquera, this._originalData.AccesibleCargaGranel, this._originalData.AccesibleEnsaque, this._originalData.IdSilo, this._originalData.DedicadoHarinas, this._originalData.AccesibleGranulacion, this._originalData.AdmisionMedicado, this._originalData.IdSysFormulaArticulo, this._originalData.EsInterno, this._originalData.EsVisible, this._originalData.SiloMicro, this._originalData.BloqueadoPDA, this._originalData.DestinoEnsaque, this._originalData.IdTipoSilo, this._originalData.BloquearVaciado, this._originalData.BloquearLlenado, this._originalData.DestinoGranulacion);
			else
				return (GPSilo)this.Clone();
		}
		#endregion

		#region Equals Methods
		/// <summary>
		/// Override method is provided as an alternate means for comparison of two entities.
		/// </summary>
		/// <param name="Object1">Value compared to current entity.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and non-silo objects count as unequal. Two silos are equal when all column
			// values match, whatever their state, collections or source references.
			if(Object1 != null			
					&& Object1 != System.DBNull.Value
					&& Object1 is GPSiloBase)
				return ValueEquals(this, (GPSiloBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode() 
		{
			// The hash is the XOR of the hash codes of all the columns. A nullable column with no
			// value hashes like an empty string, and one with a value hashes its text. For
			// IdDosificador 7 that is the hash of "7". A null Silo contributes zero. Because the
			// hash depends on mutable columns, a silo used as a dictionary key changes its hash
			// when any column is set.
			return 	IdSysSilo.GetHashCode() ^			
			(Silo == null ? 0 : Silo.GetHashCode()) ^			
			(!IdDosificador.HasValue?string.Empty:IdDosificador.ToString()).GetHashCode() ^			
			(!IdSysArticulo.HasValue?string.Empty:IdSysArticulo.ToString()).GetHashCode() ^			
			Prioridad.GetHashCode() ^			
			PuedeAfinar.GetHashCode() ^			
			DebeAfinar.GetHashCode() ^			
			ControlVariador.GetHashCode() ^			
			(!VarFino.HasValue?string.Empty:VarFino.ToString()).GetHashCode() ^			
			(!VarGrueso.HasValue?string.Empty:VarGrueso.ToString()).GetHashCode() ^			
			(!VarSA.HasValue?string.Empty:VarSA.ToString()).GetHashCode() ^			
			MonoProducto.GetHashCode() ^			
			AccesiblePiquera.GetHashCode() ^			
			AccesibleCargaGranel.GetHashCode() ^			
			AccesibleEnsaque.GetHashCode() ^			
			IdSilo.GetHashCode() ^			
			DedicadoHarinas.GetHashCode() ^			
			AccesibleGranulacion.GetHashCode() ^			
			AdmisionMedicado.GetHashCode() ^			
			(!IdSysFormulaArticulo.HasValue?string.Empty:IdSysFormulaArticulo.ToString()).GetHashCode() ^			
			EsInterno.GetHashCode() ^			
			EsVisible.GetHashCode() ^			
			(!SiloMicro.HasValue?string.Empty:SiloMicro.ToString()).GetHashCode() ^			
			(!BloqueadoPDA.HasValue?string.Empty:BloqueadoPDA.ToString()).GetHashCode() ^			
			DestinoEnsaque.GetHashCode() ^			
			IdTipoSilo.GetHashCode() ^			
			BloquearVaciado.GetHashCode() ^			
			BloquearLlenado.GetHashCode() ^			
			DestinoGranulacion.GetHashCode();
 		}

		/// <summary>
		/// Provides a strongly-typed value-equality check for <see cref="GPSiloBase"/>-based entities.
		/// </summary>
		/// <param name="toObject">An object to compare with this object.</param>
		public virtual bool Equals(GPSiloBase toObject)
		{
			// A null argument is false, and anything else goes to ValueEquals.
			if (toObject == null)
			{
				return false;
			}
			// The static comparison is used, so overriding Equals(object) in a subclass does not
			// change this result.
			return GPSiloBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two<see cref="GPSilo"/> entity bundles.
		/// </summary>
		/// <param name="Object1">First entity bundle.</param>
		/// <param name="Object2">Second entity bundle.</param>
		/// <returns>True if identical.</returns>
		public static bool ValueEquals(GPSiloBase Object1, GPSiloBase Object2)
		{
			// Two nulls are equal, and null against an entity is not.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			// The check for one side being null has to come before any column is read, or reading
			// a column would fail on the null side.
			if ((Object1 == null && Object2 != null) ||
				(Object1 != null && Object2 == null))
			{
				return false;
			}

			// Every column is checked even after a mismatch is found. The result is the same as
			// stopping early.
			bool bEquals = true;			
			if(Object1.IdSysSilo != Object2.IdSysSilo)
				bEquals = false;
				
			// Silo is compared with the string operator, so the comparison is ordinal and
			// case-sensitive, and null equals only null.
			if(Object1.Silo != Object2.Silo)
				bEquals = false;
				
			// Null matches only null. A value matches only the same value, so 0 and null count as
			// different.
			if(Object1.IdDosificador != null && Object2.IdDosificador != null)
			{
				if(Object1.IdDosificador != Object2.IdDosificador)
					bEquals = false;
			}
			else
			{
				if(Object1.IdDosificador != null || Object2.IdDosificador != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.IdSysArticulo != null && Object2.IdSysArticulo != null)
			{
				if(Object1.IdSysArticulo != Object2.IdSysArticulo)
					bEquals = false;
			}
			else
			{
				if(Object1.IdSysArticulo != null || Object2.IdSysArticulo != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.Prioridad != Object2.Prioridad)
				bEquals = false;
				
			if(Object1.PuedeAfinar != Object2.PuedeAfinar)
				bEquals = false;
				
			if(Object1.DebeAfinar != Object2.DebeAfinar)
				bEquals = false;
				
			if(Object1.ControlVariador != Object2.ControlVariador)
				bEquals = false;
				
			if(Object1.VarFino != null && Object2.VarFino != null)
			{
				if(Object1.VarFino != Object2.VarFino)
					bEquals = false;
			}
			else
			{
				if(Object1.VarFino != null || Object2.VarFino != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.VarGrueso != null && Object2.VarGrueso != null)
			{
				if(Object1.VarGrueso != Object2.VarGrueso)
					bEquals = false;
			}
			else
			{
				if(Object1.VarGrueso != null || Object2.VarGrueso != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.VarSA != null && Object2.VarSA != null)
			{
				if(Object1.VarSA != Object2.VarSA)
					bEquals = false;
			}
			else
			{
				if(Object1.VarSA != null || Object2.VarSA != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.MonoProducto != Object2.MonoProducto)
				bEquals = false;
				
			if(Object1.AccesiblePiquera != Object2.AccesiblePiquera)
				bEquals = false;
				
			if(Object1.AccesibleCargaGranel != Object2.AccesibleCargaGranel)
				bEquals = false;
				
			if(Object1.AccesibleEnsaque != Object2.AccesibleEnsaque)
				bEquals = false;
				
			if(Object1.IdSilo != Object2.IdSilo)
				bEquals = false;
				
			if(Object1.DedicadoHarinas != Object2.DedicadoHarinas)
				bEquals = false;
				
			if(Object1.AccesibleGranulacion != Object2.AccesibleGranulacion)
				bEquals = false;
				
			if(Object1.AdmisionMedicado != Object2.AdmisionMedicado)
				bEquals = false;
				
			if(Object1.IdSysFormulaArticulo != null && Object2.IdSysFormulaArticulo != null)
			{
				if(Object1.IdSysFormulaArticulo != Object2.IdSysFormulaArticulo)
					bEquals = false;
			}
			else
			{
				if(Object1.IdSysFormulaArticulo != null || Object2.IdSysFormulaArticulo != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.EsInterno != Object2.EsInterno)
				bEquals = false;
				
			if(Object1.EsVisible != Object2.EsVisible)
				bEquals = false;
				
			if(Object1.SiloMicro != null && Object2.SiloMicro != null)
			{
				if(Object1.SiloMicro != Object2.SiloMicro)
					bEquals = false;
			}
			else
			{
				if(Object1.SiloMicro != null || Object2.SiloMicro != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.BloqueadoPDA != null && Object2.BloqueadoPDA != null)
			{
				if(Object1.BloqueadoPDA != Object2.BloqueadoPDA)
					bEquals = false;
			}
			else
			{
				if(Object1.BloqueadoPDA != null || Object2.BloqueadoPDA != null)
				{
					bEquals = false;
				} // if
			} // else
				
			if(Object1.DestinoEnsaque != Object2.DestinoEnsaque)
				bEquals = false;
				
			if(Object1.IdTipoSilo != Object2.IdTipoSilo)
				bEquals = false;
				
			if(Object1.BloquearVaciado != Object2.BloquearVaciado)
				bEquals = false;
				
			if(Object1.BloquearLlenado != Object2.BloquearLlenado)
				bEquals = false;
				
			if(Object1.DestinoGranulacion != Object2.DestinoGranulacion)
				bEquals = false;
		
			return bEquals;
		}

		
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Disposed is marked non-serialized, so handlers are not written out with the entity.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Gets or sets the site of this component.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			// Site is kept only for the component interface and is never read by this class.
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Call this method to explicitly dispose this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent list is cut before the Disposed event is raised, so handlers
			// see an entity that is already out of its list.
			this.parentCollection = null;
    		this.Dispose(true);
			// Finalization is suppressed for this instance.
			GC.SuppressFinalize(this);
		}

	    /// <summary>
	    /// Releases all resources used.
	    /// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on explicit disposal, not from a finalizer path.
			if(disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			} // if
		} // Dispose

		#endregion

		#region IEntityId Key

		/// <summary>
		/// Returns an object that identifies a particular instance of the GPSilo based on the current primary key values.
		/// </summary>
		[XmlIgnoreAttribute()]
		public virtual GPSiloKey EntityId
		{
			get
			{
				// The key is created on first read and wraps this entity, so it reflects IdSysSilo
				// as kept in step by the setter.
				if(_entityId == null)
				{
					// The key is created with a reference back to this entity, which is why it
					// follows later changes to IdSysSilo.
					_entityId = new GPSiloKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is pointed at this entity. A null clears the key, and the next
				// read builds a fresh one.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion

		#region Entity Management

		/// <summary>
		/// Gets or sets the <see cref="EntityState">EntityState</see> of this object.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			// The state lives in the data object, not in the entity. Swapping the data object in
			// CancelEdit, CancelChanges or a clone therefore also swaps the state.
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// If this entity supports change-tracking, the <c>IChangeTracking.TrackingKey</c> property
		/// exposes a TrackingKey which uniquely identifies this object instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{			
			get
			{
			    // The key is built on first read and then cached. For IdSysSilo 42 it is
			    // "GPSilo|42". Changing IdSysSilo afterwards does not rebuild it, so a key read
			    // before the id was assigned keeps the old number.
			    return entityTrackingKey ?? (entityTrackingKey = new StringBuilder("GPSilo").Append("|").Append( IdSysSilo.ToString()).ToString());
			}
			set
			{
			    // A null assignment is ignored, so once the key has been set or built it can only
			    // be replaced by another non-null string.
			    if(value != null) entityTrackingKey = value;
			}
		}

		#endregion
		
		#region To String Methods
		/// <summary>
		/// Returns a text string describing this entity instance.
		/// Useful for tracing/debugging purposes.
		/// </summary>
		public override string ToString()
		{
			// Argument 29 is the line break placed after each field, and argument 30 is the
			// runtime type name written first. Empty nullable columns print as nothing after the
			// colon.
			return string.Format(CultureInfo.InvariantCulture, "{30}{29}- IdSysSilo: {0}{29}- Silo: {1}{29}- IdDosificador: {2}{29}- IdSysArticulo: {3}{29}- Prioridad: {4}{29}- PuedeAfinar: {5}{29}- DebeAfinar: {6}{29}- ControlVariador: {7}{29}- VarFino: {8}{29}- VarGrueso: {9}{29}- VarSA: {10}{29}- MonoProducto: {11}{29}- AccesiblePiquera: {12}{29}- AccesibleCargaGranel: {13}{29}- AccesibleEnsaque: {14}{29}- IdSilo: {15}{29}- DedicadoHarinas: {16}{29}- AccesibleGranulacion: {17}{29}- AdmisionMedicado: {18}{29}- IdSysFormulaArticulo: {19}{29}- EsInterno: {20}{29}- EsVisible: {21}{29}- SiloMicro: {22}{29}- BloqueadoPDA: {23}{29}- DestinoEnsaque: {24}{29}- IdTipoSilo: {25}{29}- BloquearVaciado: {26}{29}- BloquearLlenado: {27}{29}- DestinoGranulacion: {28}{29}", this.IdSysSilo, this.Silo, (!this.IdDosificador.HasValue?string.Empty:this.IdDosificador.ToString()), (!this.IdSysArticulo.HasValue?string.Empty:this.IdSysArticulo.ToString()), this.Prioridad, this.PuedeAfinar, this.DebeAfinar, this.ControlVariador, (!this.VarFino.HasValue?string.Empty:this.VarFino.ToString()), (!this.VarGrueso.HasValue?string.Empty:this.VarGrueso.ToString()), (!this.VarSA.HasValue?string.Empty:this.VarSA.ToString()), this.MonoProducto, this.AccesiblePiquera, this.AccesibleCargaGranel, this.AccesibleEnsaque, this.IdSilo, this.DedicadoHarinas, this.AccesibleGranulacion, this.AdmisionMedicado, (!this.IdSysFormulaArticulo.HasValue?string.Empty:this.IdSysFormulaArticulo.ToString()), this.EsInterno, this.EsVisible, (!this.SiloMicro.HasValue?string.Empty:this.SiloMicro.ToString()), (!this.BloqueadoPDA.HasValue?string.Empty:this.BloqueadoPDA.ToString()), this.DestinoEnsaque, this.IdTipoSilo, this.BloquearVaciado, this.BloquearLlenado, this.DestinoGranulacion, System.Environment.NewLine, GetType());
		} // ToString
		#endregion

        #region Apply Property Overrides
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
		/// <param name="column">The name of the column that is changing.</param>
        /// </summary> 
		public virtual void OnColumnChanging(GPSiloColumn column)
		{
			// This overload passes null as the value, so handlers cannot tell a null value from no
			// value supplied.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <param name="column">The name of the column that has changed.</param>
        /// </summary>
		public virtual void OnColumnChanged(GPSiloColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// <param name="column">The name of the column that is changing.</param>
		/// <param name="value">The new value of that column.</param>
        /// </summary> 
		public virtual void OnColumnChanging(GPSiloColumn column, object value)
		{
			// No ColumnChanging event fires when events are suppressed, as during Copy. The
			// handler is copied to a local first, so a handler removed in the meantime cannot
			// cause a null call.
			if (!this.SuppressEntityEvents)
			{
				GPSiloEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new GPSiloEventArgs(column, value));
				} // if
			} // if
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <param name="column">The name of the column that has changed.</param>
		/// <param name="value">The new value of that column.</param>
        /// </summary>
		public virtual void OnColumnChanged(GPSiloColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				GPSiloEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new GPSiloEventArgs(column, value));
				} // if
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// only when events are on.
				this.OnEntityChanged();
			} // if
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Used internally to obtain a reference to the original loaded data.
		/// Useful if you need to lookup the original value of a changed column.
		/// <seealso cref="GetOriginalEntity"/>
		/// </summary>
		[Browsable(false)]
		public GPSiloEntityData OriginalData
		{
			// This exposes the saved original itself, not a copy, so changing it alters what the
			// change checks compare against.
			get {return this._originalData;}
		}

		#endregion
		
		#region IsInternal - TEST
		/// <summary>
		/// Gets whether or not this entity is internal.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal 
		{
			get 
			{
				// This entity type always reports itself as not internal.
				return false;
			} // Get
		} // IsInternal
		#endregion
				
		#region ColumnNames class

		/// <summary>
		/// Internal class EntityData that holds the field values for this entity.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPSiloEntityData : ICloneable, ICloneableEx
		{		
			/// <summary>
			/// All fields are public so that the entity and its clones can copy them directly. The
			/// defaults are zero, false, empty or null.
			/// </summary>
			public GPSiloEntityData() {}
			/// <summary>
			/// A new data object starts as Added. This is why the constructors and CreateGPSilo
			/// give new entities even though they assign every column through the setters.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = EntityState.Added;
			public int IdSysSilo = 0;
			public int OriginalIdSysSilo = 0;
			public string Silo = string.Empty;
			public System.Nullable<int> IdDosificador = null;
			public System.Nullable<long> IdSysArticulo = null;
			public int Prioridad = 0;
			public bool PuedeAfinar = false;
			public bool DebeAfinar = false;
			public bool ControlVariador = false;
			public System.Nullable<int> VarFino = null;
			public System.Nullable<int> VarGrueso = null;
			public System.Nullable<int> VarSA = null;
			public bool MonoProducto = false;
			public bool AccesiblePiquera = false;
			public bool AccesibleCargaGranel = false;
			public bool AccesibleEnsaque = false;
			public int IdSilo = 0;
			public bool DedicadoHarinas = false;
			public bool AccesibleGranulacion = false;
			public int AdmisionMedicado = 0;
			public System.Nullable<long> IdSysFormulaArticulo = null;
			public bool EsInterno = false;
			public bool EsVisible = false;
			public System.Nullable<bool> SiloMicro = null;
			public System.Nullable<bool> BloqueadoPDA = null;
			public bool DestinoEnsaque = false;
			public int IdTipoSilo = 0;
			public bool BloquearVaciado = false;
			public bool BloquearLlenado = false;
			public bool DestinoGranulacion = false;
			private Obvobex.Altrix.Model.Almacen _idSysSiloSource = null;
			private Obvobex.Altrix.Model.Formula _idSysFormulaArticuloSource = null;
			private Obvobex.Altrix.Model.GPArticulo _idSysArticuloSource = null;
			private Obvobex.Altrix.Model.GPDosificador _idDosificadorSource = null;

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Almacen IdSysSiloSource
			{
				get { return _idSysSiloSource; }
				set { _idSysSiloSource = value; }
			} // IdSysSiloSource

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Formula IdSysFormulaArticuloSource
			{
				get { return _idSysFormulaArticuloSource; }
				set { _idSysFormulaArticuloSource = value; }
			} // IdSysFormulaArticuloSource

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set { _idSysArticuloSource = value; }
			} // IdSysArticuloSource

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.GPDosificador IdDosificadorSource
			{
				get { return _idDosificadorSource; }
				set { _idDosificadorSource = value; }
			} // IdDosificadorSource

			private TList<Obvobex.Altrix.Model.GPPesadaEntrada> _gPPesadaEntradaIdSysSiloDestino;
			public TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if (this._gPPesadaEntradaIdSysSiloDestino == null)
					{
						// The list is created on first read. Clone checks this field instead of
						// the property, so that it does not trigger the creation.
						this._gPPesadaEntradaIdSysSiloDestino = new TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
					}
					return this._gPPesadaEntradaIdSysSiloDestino;
				}

				set { this._gPPesadaEntradaIdSysSiloDestino = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOperacionGranulacion> _gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino;
			public TList<Obvobex.Altrix.Model.GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloDestino
			{
				get
				{
					if (this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino == null)
					{
						this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
					}
					return this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino;
				}

				set { this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino = value; }
			}

			private TList<Obvobex.Altrix.Model.GPBatch> _gPBatchIdSysSiloDestino;
			public TList<Obvobex.Altrix.Model.GPBatch> GPBatchCollection
			{
				get
				{
					if (this._gPBatchIdSysSiloDestino == null)
					{
						this._gPBatchIdSysSiloDestino = new TList<Obvobex.Altrix.Model.GPBatch>();
					}
					return this._gPBatchIdSysSiloDestino;
				}

				set { this._gPBatchIdSysSiloDestino = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOrdenProduccion> _gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino;
			public TList<Obvobex.Altrix.Model.GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloDestino
			{
				get
				{
					if (this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino == null)
					{
						this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
					}
					return this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino;
				}

				set { this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOrdenProduccion> _gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen;
			public TList<Obvobex.Altrix.Model.GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloOrigen
			{
				get
				{
					if (this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen == null)
					{
						this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen = new TList<Obvobex.Altrix.Model.GPOrdenProduccion>();
					}
					return this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen;
				}

				set { this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen = value; }
			}

			private TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> _gPLineaOrdenCargaIdSysSilo;
			public TList<Obvobex.Altrix.Model.GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					if (this._gPLineaOrdenCargaIdSysSilo == null)
					{
						this._gPLineaOrdenCargaIdSysSilo = new TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>();
					}
					return this._gPLineaOrdenCargaIdSysSilo;
				}

				set { this._gPLineaOrdenCargaIdSysSilo = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOperacionEnsaque> _gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino;
			public TList<Obvobex.Altrix.Model.GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloDestino
			{
				get
				{
					if (this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino == null)
					{
						this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino = new TList<Obvobex.Altrix.Model.GPOperacionEnsaque>();
					}
					return this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino;
				}

				set { this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino = value; }
			}

			private TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> _gPDetallePesadaSalidaIdSysSilo;
			public TList<Obvobex.Altrix.Model.GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
			{
				get
				{
					if (this._gPDetallePesadaSalidaIdSysSilo == null)
					{
						this._gPDetallePesadaSalidaIdSysSilo = new TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>();
					}
					return this._gPDetallePesadaSalidaIdSysSilo;
				}

				set { this._gPDetallePesadaSalidaIdSysSilo = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOperacionEnsaque> _gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen;
			public TList<Obvobex.Altrix.Model.GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen
			{
				get
				{
					if (this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen == null)
					{
						this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen = new TList<Obvobex.Altrix.Model.GPOperacionEnsaque>();
					}
					return this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen;
				}

				set { this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen = value; }
			}

			private TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> _gPDetalleOperacionEnsaqueIdSysSilo;
			public TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
			{
				get
				{
					if (this._gPDetalleOperacionEnsaqueIdSysSilo == null)
					{
						this._gPDetalleOperacionEnsaqueIdSysSilo = new TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>();
					}
					return this._gPDetalleOperacionEnsaqueIdSysSilo;
				}

				set { this._gPDetalleOperacionEnsaqueIdSysSilo = value; }
			}

			private TList<Obvobex.Altrix.Model.GPDetalleGranulacion> _gPDetalleGranulacionIdSysSilo;
			public TList<Obvobex.Altrix.Model.GPDetalleGranulacion> GPDetalleGranulacionCollection
			{
				get
				{
					if (this._gPDetalleGranulacionIdSysSilo == null)
					{
						this._gPDetalleGranulacionIdSysSilo = new TList<Obvobex.Altrix.Model.GPDetalleGranulacion>();
					}
					return this._gPDetalleGranulacionIdSysSilo;
				}

				set { this._gPDetalleGranulacionIdSysSilo = value; }
			}

			private TList<Obvobex.Altrix.Model.SilosAlternativos> _silosAlternativosIdSysSilo;
			public TList<Obvobex.Altrix.Model.SilosAlternativos> SilosAlternativosCollection
			{
				get
				{
					if (this._silosAlternativosIdSysSilo == null)
					{
						this._silosAlternativosIdSysSilo = new TList<Obvobex.Altrix.Model.SilosAlternativos>();
					}
					return this._silosAlternativosIdSysSilo;
				}

				set { this._silosAlternativosIdSysSilo = value; }
			}

			private TList<Obvobex.Altrix.Model.GPOperacionGranulacion> _gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen;
			public TList<Obvobex.Altrix.Model.GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloOrigen
			{
				get
				{
					if (this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen == null)
					{
						this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen = new TList<Obvobex.Altrix.Model.GPOperacionGranulacion>();
					}
					return this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen;
				}

				set { this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen = value; }
			}

			private TList<Obvobex.Altrix.Model.GPPesadaSalida> _gPPesadaSalidaIdSysSiloOrigen;
			public TList<Obvobex.Altrix.Model.GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (this._gPPesadaSalidaIdSysSiloOrigen == null)
					{
						this._gPPesadaSalidaIdSysSiloOrigen = new TList<Obvobex.Altrix.Model.GPPesadaSalida>();
					}
					return this._gPPesadaSalidaIdSysSiloOrigen;
				}

				set { this._gPPesadaSalidaIdSysSiloOrigen = value; }
			}

			private TList<Obvobex.Altrix.Model.GPDetalleBatch> _gPDetalleBatchIdSysSilo;
			public TList<Obvobex.Altrix.Model.GPDetalleBatch> GPDetalleBatchCollection
			{
				get
				{
					if (this._gPDetalleBatchIdSysSilo == null)
					{
						this._gPDetalleBatchIdSysSilo = new TList<Obvobex.Altrix.Model.GPDetalleBatch>();
					}
					return this._gPDetalleBatchIdSysSilo;
				}

				set { this._gPDetalleBatchIdSysSilo = value; }
			}

			#region ICloneable Members
			
			/// <summary>
			/// This Clone method performs a shallow copy (does not follow hierarchial relationships) of this entity.
			/// </summary>
			/// <returns></returns>
			public Object Clone()
			{
				// The new data object starts Added, and the state is overwritten near the end of
				// the clone.
				GPSiloEntityData _tmp = new GPSiloEntityData();
				_tmp.IdSysSilo = this.IdSysSilo;
				_tmp.OriginalIdSysSilo = this.OriginalIdSysSilo;
				_tmp.Silo = this.Silo;
				_tmp.IdDosificador = this.IdDosificador;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Prioridad = this.Prioridad;
				_tmp.PuedeAfinar = this.PuedeAfinar;
				_tmp.DebeAfinar = this.DebeAfinar;
				_tmp.ControlVariador = this.ControlVariador;
				_tmp.VarFino = this.VarFino;
				_tmp.VarGrueso = this.VarGrueso;
				_tmp.VarSA = this.VarSA;
				_tmp.MonoProducto = this.MonoProducto;
				_tmp.AccesiblePiquera = this.AccesiblePiquera;
				_tmp.AccesibleCargaGranel = this.AccesibleCargaGranel;
				_tmp.AccesibleEnsaque = this.AccesibleEnsaque;
				_tmp.IdSilo = this.IdSilo;
				_tmp.DedicadoHarinas = this.DedicadoHarinas;
				_tmp.AccesibleGranulacion = this.AccesibleGranulacion;
				_tmp.AdmisionMedicado = this.AdmisionMedicado;
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				_tmp.EsInterno = this.EsInterno;
				_tmp.EsVisible = this.EsVisible;
				_tmp.SiloMicro = this.SiloMicro;
				_tmp.BloqueadoPDA = this.BloqueadoPDA;
				_tmp.DestinoEnsaque = this.DestinoEnsaque;
				_tmp.IdTipoSilo = this.IdTipoSilo;
				_tmp.BloquearVaciado = this.BloquearVaciado;
				_tmp.BloquearLlenado = this.BloquearLlenado;
				_tmp.DestinoGranulacion = this.DestinoGranulacion;
				// This shallow clone copies a reference source only when it is set, and through
				// ICloneable only, so no shared dictionary is used.
				if (this.IdSysSiloSource != null) _tmp.IdSysSiloSource = GPSiloBase.MakeCopyOf(this.IdSysSiloSource) as Obvobex.Altrix.Model.Almacen;
				if (this.IdSysFormulaArticuloSource != null) _tmp.IdSysFormulaArticuloSource = GPSiloBase.MakeCopyOf(this.IdSysFormulaArticuloSource) as Obvobex.Altrix.Model.Formula;
				if (this.IdSysArticuloSource != null) _tmp.IdSysArticuloSource = GPSiloBase.MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPArticulo;
				if (this.IdDosificadorSource != null) _tmp.IdDosificadorSource = GPSiloBase.MakeCopyOf(this.IdDosificadorSource) as Obvobex.Altrix.Model.GPDosificador;
				// A collection is copied only if its field was already created. Testing the field
				// instead of the property avoids creating empty lists just to copy them.
				if (this._gPPesadaEntradaIdSysSiloDestino != null) _tmp.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>) GPSiloBase.MakeCopyOf(this.GPPesadaEntradaCollection);
				if (this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloDestino != null) _tmp.GPOperacionGranulacionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloDestino);
				if (this._gPBatchIdSysSiloDestino != null) _tmp.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) GPSiloBase.MakeCopyOf(this.GPBatchCollection);
				if (this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloDestino != null) _tmp.GPOrdenProduccionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloDestino);
				if (this._gPOrdenProduccionIdSysSiloOrigenGetByIdSysSiloOrigen != null) _tmp.GPOrdenProduccionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloOrigen);
				if (this._gPLineaOrdenCargaIdSysSilo != null) _tmp.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>) GPSiloBase.MakeCopyOf(this.GPLineaOrdenCargaCollection);
				if (this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloDestino != null) _tmp.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino);
				if (this._gPDetallePesadaSalidaIdSysSilo != null) _tmp.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>) GPSiloBase.MakeCopyOf(this.GPDetallePesadaSalidaCollection);
				if (this._gPOperacionEnsaqueIdSysSiloDestinoGetByIdSysSiloOrigen != null) _tmp.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen);
				if (this._gPDetalleOperacionEnsaqueIdSysSilo != null) _tmp.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection);
				if (this._gPDetalleGranulacionIdSysSilo != null) _tmp.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleGranulacion>) GPSiloBase.MakeCopyOf(this.GPDetalleGranulacionCollection);
				if (this._silosAlternativosIdSysSilo != null) _tmp.SilosAlternativosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>) GPSiloBase.MakeCopyOf(this.SilosAlternativosCollection);
				if (this._gPOperacionGranulacionIdSysSiloDestinoGetByIdSysSiloOrigen != null) _tmp.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen);
				if (this._gPPesadaSalidaIdSysSiloOrigen != null) _tmp.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>) GPSiloBase.MakeCopyOf(this.GPPesadaSalidaCollection);
				if (this._gPDetalleBatchIdSysSilo != null) _tmp.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>) GPSiloBase.MakeCopyOf(this.GPDetalleBatchCollection);
				// The state is copied, so a snapshot taken here keeps the Added, Changed or
				// Unchanged state of the entity.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This Clone method performs a deep copy (follows hierarchial relationships) of this entity.
			/// pass in an existing dictionary if you required a single copy (not multiple copies) of objects.
			/// </summary>
			public Object Clone(IDictionary existingCopies)
			{
				// One dictionary is shared across the whole copy. A caller that passes its own
				// dictionary gets a single copy of each object that appears more than once.
				if (existingCopies == null) existingCopies = new Hashtable();
				GPSiloEntityData _tmp = new GPSiloEntityData();
				_tmp.IdSysSilo = this.IdSysSilo;
				_tmp.OriginalIdSysSilo = this.OriginalIdSysSilo;
				_tmp.Silo = this.Silo;
				_tmp.IdDosificador = this.IdDosificador;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Prioridad = this.Prioridad;
				_tmp.PuedeAfinar = this.PuedeAfinar;
				_tmp.DebeAfinar = this.DebeAfinar;
				_tmp.ControlVariador = this.ControlVariador;
				_tmp.VarFino = this.VarFino;
				_tmp.VarGrueso = this.VarGrueso;
				_tmp.VarSA = this.VarSA;
				_tmp.MonoProducto = this.MonoProducto;
				_tmp.AccesiblePiquera = this.AccesiblePiquera;
				_tmp.AccesibleCargaGranel = this.AccesibleCargaGranel;
				_tmp.AccesibleEnsaque = this.AccesibleEnsaque;
				_tmp.IdSilo = this.IdSilo;
				_tmp.DedicadoHarinas = this.DedicadoHarinas;
				_tmp.AccesibleGranulacion = this.AccesibleGranulacion;
				_tmp.AdmisionMedicado = this.AdmisionMedicado;
				_tmp.IdSysFormulaArticulo = this.IdSysFormulaArticulo;
				_tmp.EsInterno = this.EsInterno;
				_tmp.EsVisible = this.EsVisible;
				_tmp.SiloMicro = this.SiloMicro;
				_tmp.BloqueadoPDA = this.BloqueadoPDA;
				_tmp.DestinoEnsaque = this.DestinoEnsaque;
				_tmp.IdTipoSilo = this.IdTipoSilo;
				_tmp.BloquearVaciado = this.BloquearVaciado;
				_tmp.BloquearLlenado = this.BloquearLlenado;
				_tmp.DestinoGranulacion = this.DestinoGranulacion;
				// A source that has already been copied is reused, the same way Copy handles it on
				// the entity.
				if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
					_tmp.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Obvobex.Altrix.Model.Almacen;
				else
					_tmp.IdSysSiloSource = GPSiloBase.MakeCopyOf(this.IdSysSiloSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
				if (this.IdSysFormulaArticuloSource != null && existingCopies.Contains(this.IdSysFormulaArticuloSource))
					_tmp.IdSysFormulaArticuloSource = existingCopies[this.IdSysFormulaArticuloSource] as Obvobex.Altrix.Model.Formula;
				else
					_tmp.IdSysFormulaArticuloSource = GPSiloBase.MakeCopyOf(this.IdSysFormulaArticuloSource, existingCopies) as Obvobex.Altrix.Model.Formula;
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
				else
					_tmp.IdSysArticuloSource = GPSiloBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
				if (this.IdDosificadorSource != null && existingCopies.Contains(this.IdDosificadorSource))
					_tmp.IdDosificadorSource = existingCopies[this.IdDosificadorSource] as Obvobex.Altrix.Model.GPDosificador;
				else
					_tmp.IdDosificadorSource = GPSiloBase.MakeCopyOf(this.IdDosificadorSource, existingCopies) as Obvobex.Altrix.Model.GPDosificador;
				// The collection property always returns a list, creating an empty one when
				// needed, so the deep copy always has all collections set. The shallow Clone above
				// may leave them unset.
				_tmp.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>) GPSiloBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				_tmp.GPOperacionGranulacionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloDestino, existingCopies);
				_tmp.GPBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>) GPSiloBase.MakeCopyOf(this.GPBatchCollection, existingCopies);
				_tmp.GPOrdenProduccionCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloDestino, existingCopies);
				_tmp.GPOrdenProduccionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>) GPSiloBase.MakeCopyOf(this.GPOrdenProduccionCollectionGetByIdSysSiloOrigen, existingCopies);
				_tmp.GPLineaOrdenCargaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>) GPSiloBase.MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
				_tmp.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino, existingCopies);
				_tmp.GPDetallePesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>) GPSiloBase.MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
				_tmp.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen, existingCopies);
				_tmp.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) GPSiloBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
				_tmp.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleGranulacion>) GPSiloBase.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
				_tmp.SilosAlternativosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>) GPSiloBase.MakeCopyOf(this.SilosAlternativosCollection, existingCopies);
				_tmp.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>) GPSiloBase.MakeCopyOf(this.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen, existingCopies);
				_tmp.GPPesadaSalidaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>) GPSiloBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				_tmp.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>) GPSiloBase.MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
				// The state is set last, after all fields and collections have been copied.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the <see cref="EntityState">EntityState</see> of this object.
			/// </summary>
			[BrowsableAttribute(false), XmlIgnoreAttribute()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				// No checks are made here, so any state, including Deleted, can be set directly.
				set { this.currentEntityState = value; }
			}
			#endregion

		}

		#endregion

		/// <summary>
		/// Handles the cancellation of an AddNew operation.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
